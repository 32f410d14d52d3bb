/*
 * Static helpers for the goods-entry dialog: most take loosely typed object arguments, cast them
 * to their concrete type and forward to one property, framework call or business-layer method,
 * returning results as object for the caller to cast again. Goods fields are read and written on
 * o_Goods, pictures on o_Picture, and lookups go through biz_Goods, biz_NowLib, the biz_Soldalix_*
 * classes and biz_Picture. The helpers keep no state of their own, so the order of calls is up to
 * the caller. A cast to the wrong type throws InvalidCastException, and a null target throws
 * NullReferenceException once a member is reached, while a null string passes a (string) cast
 * unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;
using Parameters;


namespace Common
{
    /// <summary>
    /// 商品信息录入界面
    /// </summary>
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Casts to CheckBox before setting Checked, so passing any other control type throws
        /// InvalidCastException rather than being ignored.
        /// </summary>
        internal static void SetChecked(object checkBox, bool value)
        {
            ((CheckBox)checkBox).Checked = value;
        }

        /// <summary>
        /// Reads the goods object's warning lower limit; the cast means a null or non-o_Goods
        /// argument throws instead of returning zero.
        /// </summary>
        internal static decimal GetWarnLowerLimit(object goods)
        {
            return ((o_Goods)goods).预警下限;
        }

        internal static object GetBrand(object goods)
        {
            return ((o_Goods)goods).品牌;
        }

        /// <summary>
        /// Returns the disabled field as an int, not a bool, so callers compare the number
        /// themselves.
        /// </summary>
        internal static int GetDisabled(object goods)
        {
            return ((o_Goods)goods).已停用;
        }

        internal static object GetGoodsRemark(object goods)
        {
            return ((o_Goods)goods).商品备注;
        }

        internal static decimal GetSubUnitRatio(object goods)
        {
            return ((o_Goods)goods).副单位比率;
        }

        /// <summary>
        /// Like GetDisabled and GetSerialEnabled, this returns an int field, not a bool.
        /// </summary>
        internal static int GetNoStockCount(object goods)
        {
            return ((o_Goods)goods).不计算库存;
        }

        internal static decimal GetRefPrice3(object goods)
        {
            return ((o_Goods)goods).参考价3;
        }

        internal static decimal GetRefPrice2(object goods)
        {
            return ((o_Goods)goods).参考价2;
        }

        internal static decimal GetGoodsDiscount(object goods)
        {
            return ((o_Goods)goods).商品折扣;
        }

        internal static decimal GetPointsAmount(object goods)
        {
            return ((o_Goods)goods).积分金额;
        }

        internal static object GetMerchantCode(object goods)
        {
            return ((o_Goods)goods).商家编码;
        }

        internal static int GetSerialEnabled(object goods)
        {
            return ((o_Goods)goods).启用序列号;
        }

        internal static bool GetChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        /// <summary>
        /// Only propertyName is cast; container and value go through to CommonX as they are, and
        /// its bool result is passed back unchanged.
        /// </summary>
        internal static bool SetContainerAllProperty(object container, object propertyName, object value)
        {
            return CommonX.SetContainerAllProperty(container, (string)propertyName, value);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Returns the button the user pressed, so a caller asking a question with
        /// MessageBoxButtons can branch on the DialogResult.
        /// </summary>
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Split(char[]) keeps empty entries, so "a,,b" split on ',' yields three parts, "a", ""
        /// and "b"; a null or empty separator array splits on white space instead.
        /// </summary>
        internal static object SplitString(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        /// <summary>
        /// Unlike ConcatFour, nothing is cast here: string.Concat(object, object) calls ToString on
        /// each argument and treats null as empty, so ("A", 5) gives "A5".
        /// </summary>
        internal static object ConcatObjects(object first, object second)
        {
            return string.Concat(first, second);
        }

        /// <summary>
        /// Each argument must already be a string or null; a number passed here throws
        /// InvalidCastException, where ConcatObjects would accept it.
        /// </summary>
        internal static object ConcatFour(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        /// <summary>
        /// The condition string is handed to biz_Goods unchanged, and whatever it returns comes
        /// back as object.
        /// </summary>
        internal static object QueryGoodsByCond(object condition)
        {
            return biz_Goods.Query_oByCond((string)condition);
        }


        /// <summary>
        /// TrimEnd removes every trailing character found in the array, so "1,2,," trimmed with ','
        /// gives "1,2"; a null or empty array trims trailing white space instead.
        /// </summary>
        internal static object TrimEndChars(object text, object trimChars)
        {
            return ((string)text).TrimEnd((char[])trimChars);
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Null elements in the array count as empty strings, so {"A", null, "B"} gives "AB".
        /// </summary>
        internal static object ConcatArray(object values)
        {
            return string.Concat((string[])values);
        }

        /// <summary>
        /// Length counts UTF-16 code units, not displayed characters, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        internal static int GetStringLength(object text)
        {
            return ((string)text).Length;
        }

        internal static decimal StrToDecimal(object text)
        {
            return DataType.strToDecimal((string)text);
        }

        internal static bool IsLessThan(decimal left, decimal right)
        {
            return left < right;
        }

        internal static bool IsGreaterThan(decimal left, decimal right)
        {
            return left > right;
        }

        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        /// <summary>
        /// int.Parse throws FormatException for text such as "" or "12a" and OverflowException
        /// above 2147483647; StrToInt below goes through DataType.strToInt instead.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static void SetGoodsId(object goods, int value)
        {
            ((o_Goods)goods).商品ID = value;
        }

        /// <summary>
        /// The query runs on the db_NowLib instance passed in, and its answer comes back as a
        /// decimal.
        /// </summary>
        internal static decimal QueryStockState(object nowLib, object condition)
        {
            return ((db_NowLib)nowLib).Query_该商品是否有库存或库存为0((string)condition);
        }

        /// <summary>
        /// Decimal comparison ignores trailing zeros, so 1.0m and 1.00m count as equal here.
        /// </summary>
        internal static bool IsNotEqual(decimal left, decimal right)
        {
            return left != right;
        }

        internal static void SetCategoryCode(object goods, object value)
        {
            ((o_Goods)goods).分类编号 = (string)value;
        }

        /// <summary>
        /// Both this helper and ToHalfWidth pass the string straight to My_数据转换 and return its
        /// result as object.
        /// </summary>
        internal static object GetInputCode(object text)
        {
            return My_数据转换.ShuRuMa((string)text);
        }

        internal static object ToHalfWidth(object text)
        {
            return My_数据转换.str_转换全角为半角((string)text);
        }

        internal static void SetPinyinCode(object goods, object value)
        {
            ((o_Goods)goods).拼音码 = (string)value;
        }

        internal static void SetBarcode(object goods, object value)
        {
            ((o_Goods)goods).条码 = (string)value;
        }

        internal static void SetGoodsName(object goods, object value)
        {
            ((o_Goods)goods).品名 = (string)value;
        }

        internal static void SetSpec(object goods, object value)
        {
            ((o_Goods)goods).规格 = (string)value;
        }

        internal static void SetUnit(object goods, object value)
        {
            ((o_Goods)goods).单位 = (string)value;
        }

        internal static void SetSubUnit(object goods, object value)
        {
            ((o_Goods)goods).副单位 = (string)value;
        }

        internal static void SetRetailPrice(object goods, decimal value)
        {
            ((o_Goods)goods).零售价 = value;
        }

        internal static void SetRefSalePrice(object goods, decimal value)
        {
            ((o_Goods)goods).参考售价 = value;
        }

        internal static void SetSpecialPrice(object goods, decimal value)
        {
            ((o_Goods)goods).特价 = value;
        }

        internal static void SetDefaultCost(object goods, decimal value)
        {
            ((o_Goods)goods).默认进价 = value;
        }

        internal static void SetMinLimitPrice(object goods, decimal value)
        {
            ((o_Goods)goods).最低限价 = value;
        }

        internal static void SetNormalLimitPrice(object goods, decimal value)
        {
            ((o_Goods)goods).普通限价 = value;
        }

        internal static void SetWarnLowerLimit(object goods, decimal value)
        {
            ((o_Goods)goods).预警下限 = value;
        }

        internal static void SetIsSpecialGoods(object goods, int value)
        {
            ((o_Goods)goods).是否特价商品 = value;
        }

        internal static void SetBrand(object goods, object value)
        {
            ((o_Goods)goods).品牌 = (string)value;
        }

        internal static void SetDisabled(object goods, int value)
        {
            ((o_Goods)goods).已停用 = value;
        }

        internal static void SetGoodsRemark(object goods, object value)
        {
            ((o_Goods)goods).商品备注 = (string)value;
        }

        internal static void SetSubUnitRatio(object goods, decimal value)
        {
            ((o_Goods)goods).副单位比率 = value;
        }

        internal static void SetNoStockCount(object goods, int value)
        {
            ((o_Goods)goods).不计算库存 = value;
        }

        internal static void SetGoodsDiscount(object goods, decimal value)
        {
            ((o_Goods)goods).商品折扣 = value;
        }

        internal static void SetRefPrice2(object goods, decimal value)
        {
            ((o_Goods)goods).参考价2 = value;
        }

        internal static void SetRefPrice3(object goods, decimal value)
        {
            ((o_Goods)goods).参考价3 = value;
        }

        internal static void SetPointsAmount(object goods, decimal value)
        {
            ((o_Goods)goods).积分金额 = value;
        }

        internal static void SetMerchantCode(object goods, object value)
        {
            ((o_Goods)goods).商家编码 = (string)value;
        }

        internal static void SetSerialEnabled(object goods, int value)
        {
            ((o_Goods)goods).启用序列号 = value;
        }

        /// <summary>
        /// Returns the set of stock rows from biz_NowLib for the condition; QuerySoldalixChange,
        /// like QueryGoodsByCond, uses the single-object Query_oByCond.
        /// </summary>
        internal static object QueryNowLibs(object condition)
        {
            return biz_NowLib.Query_osByCond((string)condition);
        }

        internal static object QuerySoldalixOuts(object condition)
        {
            return biz_Soldalix_Out.Query_osByCond((string)condition);
        }

        internal static object QuerySoldalixIns(object condition)
        {
            return biz_Soldalix_In.Query_osByCond((string)condition);
        }

        internal static object QuerySoldalixChange(object condition)
        {
            return biz_Soldalix_Change.Query_oByCond((string)condition);
        }

        /// <summary>
        /// oldCode is passed alongside the changed goods object, so biz_Goods.Modify receives both
        /// the new values and the earlier code.
        /// </summary>
        internal static bool ModifyGoods(object goods, object oldCode)
        {
            return biz_Goods.Modify((o_Goods)goods, (string)oldCode);
        }

        /// <summary>
        /// KeyCode drops modifier flags, so Ctrl+Enter and a bare Enter both return Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }

        /// <summary>
        /// The item must be a DotNetBar PopupItemControl; PerformClick raises its click as if the
        /// user had clicked it.
        /// </summary>
        internal static void PerformItemClick(object item)
        {
            ((PopupItemControl)item).PerformClick();
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// MaxLength is the text box's character limit, 32767 unless it has been changed.
        /// </summary>
        internal static int GetMaxLength(object textBox)
        {
            return ((TextBoxBase)textBox).MaxLength;
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when startIndex plus length passes the end of the
        /// string; for "ABCDEF", (2, 3) gives "CDE" but (4, 3) throws.
        /// </summary>
        internal static object SubstringOf(object text, int startIndex, int length)
        {
            return ((string)text).Substring(startIndex, length);
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes, then returns the DialogResult it
        /// closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static object GetTypeName(object goodsType)
        {
            return ((o_GoodsType)goodsType).名称;
        }

        internal static object GetTypeCode(object goodsType)
        {
            return ((o_GoodsType)goodsType).分类编号;
        }

        internal static object SelectGoodsByCond(object db, object condition)
        {
            return ((db_Goods)db).SelectByCond((string)condition);
        }

        /// <summary>
        /// GetTables, GetTableAt, GetRows and GetRowAt step one level down a DataSet each, so
        /// reading a field takes one call per level, ending in GetRowValue.
        /// </summary>
        internal static object GetTables(object dataSet)
        {
            return ((DataSet)dataSet).Tables;
        }

        internal static object GetTableAt(object tables, int index)
        {
            // An index outside the collection throws instead of returning null, so callers need at
            // least index+1 tables; GetRowAt has the same rule for rows.
            return ((DataTableCollection)tables)[index];
        }

        internal static object GetRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        internal static object GetRowAt(object rows, int index)
        {
            return ((DataRowCollection)rows)[index];
        }

        /// <summary>
        /// A column name the table lacks throws ArgumentException, and a database null comes back
        /// as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowValue(object row, object columnName)
        {
            return ((DataRow)row)[(string)columnName];
        }

        internal static int StrToInt(object text)
        {
            return DataType.strToInt((string)text);
        }

        /// <summary>
        /// Reads the global setting directly, so its value is whatever global_Set holds when
        /// called.
        /// </summary>
        internal static bool IsBarcodeGenerationEnabled()
        {
            return global_Set.is_商品条码生成;
        }

        /// <summary>
        /// On a form shown with ShowDialog, setting DialogResult to anything other than None closes
        /// the form.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        internal static object QueryPictures(object group, object name)
        {
            return biz_Picture.Query_osByGroupAndName((string)group, (string)name);
        }

        internal static object GetPictureData(object picture)
        {
            return ((o_Picture)picture).数据;
        }

        internal static void SetPictureImage(object pictureBox, object image)
        {
            ((PictureBox)pictureBox).Image = (Image)image;
        }

        internal static object GetPictureImage(object pictureBox)
        {
            return ((PictureBox)pictureBox).Image;
        }

        internal static void SetPictureGroup(object picture, object value)
        {
            ((o_Picture)picture).分组 = (string)value;
        }

        internal static void SetPictureName(object picture, object value)
        {
            ((o_Picture)picture).名称 = (string)value;
        }

        internal static void SetPictureState(object picture, object value)
        {
            ((o_Picture)picture).状态 = (string)value;
        }

        internal static void SetPictureRemark(object picture, object value)
        {
            ((o_Picture)picture).备注 = (string)value;
        }

        /// <summary>
        /// The value must be a Bitmap: another Image type, such as a metafile, throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetPictureData(object picture, object value)
        {
            ((o_Picture)picture).数据 = (Bitmap)value;
        }

        internal static void SetPictureFormat(object picture, object value)
        {
            ((o_Picture)picture).图片格式 = (string)value;
        }

        internal static bool AddPicture(object picture)
        {
            return biz_Picture.Add((o_Picture)picture);
        }

        internal static bool ModifyPicture(object picture)
        {
            return biz_Picture.Modify((o_Picture)picture);
        }

        internal static void SetFileFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        internal static void SetFileTitle(object dialog, object title)
        {
            ((FileDialog)dialog).Title = (string)title;
        }

        /// <summary>
        /// Works for any CommonDialog; for the open-file dialog, OK means GetFileName will return
        /// the chosen path.
        /// </summary>
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static object GetFileName(object dialog)
        {
            return ((FileDialog)dialog).FileName;
        }

        internal static object FileToBitmap(object fileName)
        {
            return ImageFunction.FileToBitmap((string)fileName);
        }

        internal static object RightString(object text, int length)
        {
            return MyString.RightStr((string)text, length);
        }

        /// <summary>
        /// ToUpper uses the current culture, so results for some letters can differ between culture
        /// settings.
        /// </summary>
        internal static object ToUpperString(object text)
        {
            return ((string)text).ToUpper();
        }

        internal static object GetShrunkImage(object image, int size)
        {
            return ImageFunction.Get_缩小后的图片((Image)image, size);
        }

        internal static object GetExceptionMessage(object exception)
        {
            return ((Exception)exception).Message;
        }

        /// <summary>
        /// This getter and the Bmp, Gif and Png ones return the format as object so it can be
        /// passed to SaveImage.
        /// </summary>
        internal static object GetJpegFormat()
        {
            return ImageFormat.Jpeg;
        }

        internal static object GetBmpFormat()
        {
            return ImageFormat.Bmp;
        }

        internal static object GetGifFormat()
        {
            return ImageFormat.Gif;
        }

        internal static object GetPngFormat()
        {
            return ImageFormat.Png;
        }

        /// <summary>
        /// Encodes the image into the stream in the given format; the stream is written to but
        /// neither rewound nor closed here.
        /// </summary>
        internal static void SaveImage(object image, object stream, object format)
        {
            ((Image)image).Save((Stream)stream, (ImageFormat)format);
        }

        /// <summary>
        /// ToArray copies the whole MemoryStream contents whatever its Position, so it can follow
        /// SaveImage without rewinding; a non-MemoryStream throws InvalidCastException.
        /// </summary>
        internal static object GetStreamBytes(object stream)
        {
            return ((MemoryStream)stream).ToArray();
        }

        /// <summary>
        /// int converts to decimal implicitly and without loss, so 42 becomes 42m.
        /// </summary>
        internal static decimal ToDecimal(int value)
        {
            return value;
        }

        internal static int GetPictureId(object picture)
        {
            return ((o_Picture)picture).PIC_ID;
        }

        /// <summary>
        /// Deletion takes a condition string, not a picture object, so the rows removed are
        /// whatever biz_Picture matches with it.
        /// </summary>
        internal static bool DeletePicture(object condition)
        {
            return biz_Picture.Delete((string)condition);
        }
    }
}
