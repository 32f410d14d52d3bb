namespace DataQuery
{
    /// <summary>
    /// DataRelation: where-clause prefixes that join a view to its owner record. No file of the first
    /// commit holds it; written from its one caller (Frm_JiFen.RefreshData appends the customer's ID to
    /// R_jifenduixian_顾客 and hands the clause to db_JiFen_DuiXian.SelectJiFenByCond).
    /// </summary>
    public static class DataRelation
    {
        /// <summary>The points redemption/adjustment rows (view_JiFen_DuiXian) of one customer.</summary>
        public const string R_jifenduixian_顾客 = " where 顾客ID=";
    }
}
