namespace Query
{
    public partial class FrmQ_打印报表
    {
        /// <summary>
        /// The form's captions and report-type names are read by id from a string store (Var.CurrentLanguage[id, language])
        /// that no part holds; like the obfuscator's strings it is read through the stand-in, which names the id ("[57094]").
        /// </summary>
        private static class Var { internal static readonly LanguageTable CurrentLanguage = new LanguageTable(); }
        private sealed class LanguageTable { internal string this[int id, None language] => btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id); }
        private enum None { ML, English }
    }
}
