/*
 * Drives ItemsSetting forms and dialogs through their own non-public handlers and helpers, reached
 * by name with Call and Field. Each test builds its input by hand: radio and check boxes,
 * DataTables or rows bound to the forms' grids, or temporary XML files. Where a handler opens a
 * child dialog or a message box, a ModalDialogs scope answers it, sometimes filling and confirming
 * the child dialog first. Most forms are shown and given one Application.DoEvents so their Load
 * code runs before the test touches their controls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Tests.MainExe;
using Xunit;
using static Tests.NonPublic;

namespace Tests.ItemsSetting
{
    /// <summary>
    /// The master-data jobs of ItemsSetting through the forms' own code. No database or SMS gateway
    /// answers here, so calls that reach them take their own error path.
    /// </summary>
    public class ItemsSettingJobTests
    {


        [Fact]
        public void EmployeeListIsFilteredByTheChosenRole()
        {
            using (var form = new global::ItemsSetting.FrmI_员工管理())
            {
                // The freshly built form yields an empty condition, so no role filter applies;
                // each following step checks one role button and expects a clause naming only that
                // role.
                Assert.Equal("", Call(form, "cond_条件"));
                Field<RadioButton>(form, "rb_库管员").Checked = true;
                Assert.Equal(" where title = '库管员' ", Call(form, "cond_条件"));
                Field<RadioButton>(form, "rb_采购员").Checked = true;
                Assert.Equal(" where title = '采购员' ", Call(form, "cond_条件"));
                Field<RadioButton>(form, "rb_业务员").Checked = true;
                Assert.Equal(" where title = '业务员' ", Call(form, "cond_条件"));
            }
        }

        [Fact]
        public void SmsWithACompleteTagIsAcceptedForSending()
        {
            using (var form = new global::ItemsSetting.Frm_短信群发())
            {
                // An empty string from checkBefore_发送短信 means no objection; here the {姓名} tag is
                // opened and closed.
                Assert.Equal("", Call(form, "checkBefore_发送短信", "您好{姓名}，本店周末促销。", "13812345678"));
            }
        }

        [Fact]
        public void SmsWithAnUnclosedTagOrOnlyTheNameMarkIsRefused()
        {
            using (var form = new global::ItemsSetting.Frm_短信群发())
            {
                // A tag opened with "{" and never closed is refused with the marker error, before
                // the phone number matters.
                Assert.Equal("短信内容的标记有问题", Call(form, "checkBefore_发送短信", "您好{姓名", "13812345678"));
                // Content of just "()" is reported as empty rather than as a marker problem.
                Assert.Equal("短信内容为空", Call(form, "checkBefore_发送短信", "()", "13812345678"));
            }
        }

        [Fact]
        public void SmsWithoutAnyTagIsAcceptedForSending()
        {
            using (var form = new global::ItemsSetting.Frm_短信群发())
            {
                // Plain text with no braces at all passes the same check as text with a closed
                // tag.
                Assert.Equal("", Call(form, "checkBefore_发送短信", "本店周末促销。", "13812345678"));
            }
        }

        [Fact]
        public void SendingAnSmsWithNoGatewayReportsTheNetworkFailure()
        {
            // The three SMS account fields in global_Set are filled before sending; with no
            // gateway answering, Send_短信 returns the failure text instead of throwing.
            global_Set.qydm_短信群发 = "1001";
            global_Set.sn_短信群发 = "1001";
            global_Set.pw_短信群发 = "pw";
            Assert.Equal("网络通信失败", new global::ItemsSetting.SendMessage().Send_短信("13812345678", "您好"));
        }

        [Fact]
        public void AddedPhoneNumberIsKeptWithItsName()
        {
            using (var dialog = new global::ItemsSetting.FrmD_添加手机号())
            {
                // Fill both boxes, then run the OK handler directly so the dialog never has to be
                // shown modally.
                Field<TextNumBox>(dialog, "txt_姓名").Text = "张三";
                Field<TextNumBox>(dialog, "txt_手机号").Text = "13812345678";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                // The handler sets DialogResult itself and copies the two boxes into the public
                // str_手机号 and str_姓名 fields the caller reads.
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("13812345678", dialog.str_手机号);
                Assert.Equal("张三", dialog.str_姓名);
            }
        }

        [Fact]
        public void GoodsImportOffersTheDefaultNoDuplicateFields()
        {
            using (var dialog = new global::ItemsSetting.FrmD_LoadExcel_防重复字段())
            {
                // Showing the dialog lets its Load set the default field choices, which OK then
                // turns into the comma-joined list.
                dialog.Show();
                Application.DoEvents();
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal("品名,规格,单位,品牌,商品备注,商家编码", dialog._str_字段列表);
                Assert.True(dialog._Is_自动生成拼音码);
                dialog.Close();
            }
        }
        [Fact]
        public void BatchPriceAsFixedAmountKeepsTheEnteredPrice()
        {
            using (var dialog = new global::ItemsSetting.FrmD_批量设置价格())
            {
                dialog.Show();
                Application.DoEvents();
                // With 固定价格 ticked, the entered 12.5 comes back unchanged in dec_浮动比例 and is
                // flagged as a fixed amount through is固定金额.
                Field<CheckBox>(dialog, "chk_固定价格").Checked = true;
                Field<TextNumBox>(dialog, "txt_浮动比例").Text = "12.5";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(12.5m, dialog.dec_浮动比例);
                Assert.True(dialog.is固定金额);
            }
        }

        [Fact]
        public void BatchDiscountKeepsTheEnteredDiscount()
        {
            using (var dialog = new global::ItemsSetting.FrmD_批量设置折扣())
            {
                dialog.Show();
                Application.DoEvents();
                // The discount is read from the same txt_浮动比例 box name as the price dialog and
                // returned as dec_折扣.
                Field<TextNumBox>(dialog, "txt_浮动比例").Text = "0.85";
                Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal(0.85m, dialog.dec_折扣);
            }
        }
        [Fact]
        public void BatchPriceChangeByPercentRoundsTheTickedRowsOnlyToWholeUnits()
        {
            using (var form = new global::ItemsSetting.Frm_售价管理())
            {
                form.Show();
                Application.DoEvents();
                // Rows 1 and 3 are ticked in 选择, row 2 is not; 是否修改 starts empty on every row.
                var table = new System.Data.DataTable();
                table.Columns.Add("选择", typeof(bool));
                table.Columns.Add("商品ID", typeof(int));
                table.Columns.Add("售价", typeof(decimal));
                table.Columns.Add("是否修改", typeof(string));
                table.Rows.Add(true, 1, 25m, "");
                table.Rows.Add(false, 2, 27m, "");
                table.Rows.Add(true, 3, 27m, "");
                var grid = Field<DataGridView>(form, "dgv_售价");
                grid.DataSource = table;
                // The batch button opens FrmD_批量设置价格 modally; this scope fills it with 90 and
                // presses its OK, while any other dialog is simply answered OK.
                using (new ModalDialogs(dialog =>
                {
                    if (dialog is global::ItemsSetting.FrmD_批量设置价格)
                    {
                        Field<TextNumBox>(dialog, "txt_浮动比例").Text = "90";
                        Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                    }
                    return DialogResult.OK;
                }))
                {
                    Call(form, "btn_批量调整价格_Click", null, EventArgs.Empty);
                }
                // Ticked rows are scaled to 90% and end as whole units: 25 × 0.9 = 22.5 becomes
                // 22, and 27 × 0.9 = 24.3 becomes 24.
                Assert.Equal(22m, Convert.ToDecimal(grid.Rows[0].Cells["售价"].Value));
                // The unticked row keeps 27 although it has the same price as row 3.
                Assert.Equal(27m, Convert.ToDecimal(grid.Rows[1].Cells["售价"].Value));
                Assert.Equal(24m, Convert.ToDecimal(grid.Rows[2].Cells["售价"].Value));
                form.Close();
            }
        }
        [Fact]
        public void ANonNumericDiscountCancelsTheEditWithAMessage()
        {
            using (var form = new global::ItemsSetting.Frm_售价管理())
            {
                form.Show();
                Application.DoEvents();
                // A one-column table is enough here, since the handler only looks at the 折扣 cell
                // being validated.
                var table = new System.Data.DataTable();
                table.Columns.Add("折扣", typeof(decimal));
                table.Rows.Add(1m);
                var grid = Field<DataGridView>(form, "dgv_售价");
                grid.DataSource = table;
                // The grid raises this event as the typed text leaves the cell.
                var args = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                    BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { grid.Columns["折扣"].Index, 0, "abc" }, null);
                // The event arguments built above name the 折扣 column, row 0 and the typed value
                // "abc"; the handler reports the bad input through a message box, which this scope
                // answers.
                using (var dialogs = new ModalDialogs(dialog => DialogResult.OK))
                {
                    Call(form, "dgv_售价_CellValidating", grid, args);
                    Assert.True(dialogs.SawMessage("您输入的内容不符合要求，请重新输入!"));
                }
                // Setting Cancel keeps the grid in the cell, so the typed text is not committed.
                Assert.True(args.Cancel);
                form.Close();
            }
        }
        [Fact]
        public void ClearingATableTicksTheTablesThatDependOnIt()
        {
            using (var form = new global::ItemsSetting.FrmD_ClearDB())
            {
                form.Show();
                Application.DoEvents();
                CheckBox 商品分类 = Field<CheckBox>(form, "chk_商品分类");
                CheckBox 商品 = Field<CheckBox>(form, "chk_商品");
                // Ticking the category box also ticks the goods box.
                商品分类.Checked = true;
                Assert.True(商品.Checked);
                // Unticking goods clears the category box again, so the two never disagree in that
                // direction.
                商品.Checked = false;
                Assert.False(商品分类.Checked);
                form.Close();
            }
        }
        [Fact]
        public void BatchDefaultPurchasePriceGoesToTheTickedRowsOnly()
        {
            using (var form = new global::ItemsSetting.Frm_默认进价管理())
            {
                form.Show();
                Application.DoEvents();
                var table = new System.Data.DataTable();
                table.Columns.Add("选择", typeof(bool));
                table.Columns.Add("商品ID", typeof(int));
                table.Columns.Add("默认进价", typeof(decimal));
                // Only the first row is ticked; both start at 10.
                table.Rows.Add(true, 1, 10m);
                table.Rows.Add(false, 2, 10m);
                var grid = Field<DataGridView>(form, "dgv_售价");
                grid.DataSource = table;
                using (new ModalDialogs(dialog =>
                {
                    if (dialog is global::ItemsSetting.Frm_批量设置默认进价)
                    {
                        // The value 8.8 is entered into the dialog's txt_浮动比例 box.
                        Field<TextNumBox>(dialog, "txt_浮动比例").Text = "8.8";
                        Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                    }
                    return DialogResult.OK;
                }))
                {
                    Call(form, "btn_批量调整进价_Click", null, EventArgs.Empty);
                }
                // The entered value replaces the price outright: 10 becomes 8.8, not 10 scaled by
                // 8.8%.
                Assert.Equal(8.8m, Convert.ToDecimal(grid.Rows[0].Cells["默认进价"].Value));
                // The unticked row keeps its 10.
                Assert.Equal(10m, Convert.ToDecimal(grid.Rows[1].Cells["默认进价"].Value));
                form.Close();
            }
        }

        [Fact]
        public void GoodsActionsTakeTheIdsOfTheSelectedRows()
        {
            using (var form = new global::ItemsSetting.Frm_Goods())
            {
                form.Show();
                Application.DoEvents();
                var table = new System.Data.DataTable();
                table.Columns.Add("商品ID", typeof(int));
                table.Rows.Add(5);
                table.Rows.Add(7);
                table.Rows.Add(9);
                var grid = Field<DataGridView>(form, "dgv_Main");
                grid.DataSource = table;
                // Starting from no selected rows, get_界面商品ID returns an empty string.
                grid.ClearSelection();
                Assert.Equal("", Call(form, "get_界面商品ID"));
                grid.Rows[0].Selected = true;
                grid.Rows[2].Selected = true;
                string ids = (string)Call(form, "get_界面商品ID");
                // Rows 0 and 2 give ids 5 and 9 joined by commas; the test sorts them so the order
                // they come back in does not matter.
                Assert.Equal(new[] { "5", "9" }, ids.Split(',').OrderBy(x => x).ToArray());
                form.Close();
            }
        }
        [Fact]
        public void AddingTheCurrentGoodsToTheTagListGivesOneTagPerBarcode()
        {
            using (var form = new global::ItemsSetting.Frm_Goods())
            {
                form.Show();
                Application.DoEvents();
                var table = new System.Data.DataTable();
                foreach (var name in new[] { "商品ID", "品名", "规格", "条码", "单位" })
                    table.Columns.Add(name);
                table.Columns.Add("零售价", typeof(decimal));
                // The barcode cell holds ",111,222," with commas at both ends; only the two codes
                // between them become tags.
                table.Rows.Add("5", "可乐", "500ml", ",111,222,", "瓶", 3.5m);
                var grid = Field<DataGridView>(form, "dgv_Main");
                grid.DataSource = table;
                // The menu action works on the current row, so a cell of row 0 is made current
                // first.
                grid.CurrentCell = grid.Rows[0].Cells["品名"];
                using (var dialogs = new ModalDialogs(dialog => DialogResult.OK))
                {
                    Call(form, "MenuItem_添加到价签打印列表_Click", null, EventArgs.Empty);
                    // One message box reports the tag count, 2 for the two barcodes.
                    Assert.Equal(new[] { "打印价签数2张" }, dialogs.Texts.ToArray());
                }
                var tags = Field<System.Data.DataTable>(form, "_dt_价签");
                // In the tag table SPM carries the barcode, JC the goods name and SPID the goods
                // ID, repeated per tag.
                Assert.Equal(new[] { "111", "222" }, tags.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["SPM"]).ToArray());
                Assert.Equal("可乐", tags.Rows[0]["JC"]);
                Assert.Equal("5", tags.Rows[0]["SPID"]);
                form.Close();
            }
        }

        [Fact]
        public void GoodsImportReadsASavedSheetWithTheFirstRowAsHeaders()
        {
            // Each 商品资料 element holds one cell, grouped into sheet rows by its Index attribute and
            // into columns by Name; Index 0 carries the header texts.
            string path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(path,
                "<商品资料表>" +
                "<商品资料 Index=\"0\"><Table><Name>A</Name><Value>品名</Value></Table></商品资料>" +
                "<商品资料 Index=\"0\"><Table><Name>B</Name><Value>规格</Value></Table></商品资料>" +
                "<商品资料 Index=\"1\"><Table><Name>A</Name><Value>可乐</Value></Table></商品资料>" +
                "<商品资料 Index=\"1\"><Table><Name>B</Name><Value>500ml</Value></Table></商品资料>" +
                "</商品资料表>");
            try
            {
                using (var form = new global::ItemsSetting.Frm_LoadExcel_商品资料())
                {
                    // The Index 0 cells become the column names 品名 and 规格, leaving the Index 1
                    // cells as the single data row.
                    var table = (System.Data.DataTable)Call(form, "ReadXml_商品资料", path);
                    Assert.Equal(new[] { "品名", "规格" }, table.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToArray());
                    Assert.Single(table.Rows.Cast<System.Data.DataRow>());
                    Assert.Equal("可乐", table.Rows[0]["品名"]);
                    Assert.Equal("500ml", table.Rows[0]["规格"]);
                }
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void BulkCustomerActionsTakeEveryListedCustomerWithAnId()
        {
            using (var form = new global::ItemsSetting.Frm_Customer())
            {
                form.Show();
                Application.DoEvents();
                var table = new System.Data.DataTable();
                table.Columns.Add("顾客ID", typeof(int));
                table.Rows.Add(3);
                // The row with ID 0 is left out of the result, so three listed customers give
                // "3,7".
                table.Rows.Add(0);
                table.Rows.Add(7);
                Field<DataGridView>(form, "dgv_Main").DataSource = table;
                Assert.Equal("3,7", Call(form, "GetCustomersIDs"));
                form.Close();
            }
        }

        [Fact]
        public void BatchCommissionChangesOnlyTheEnteredRateOfSelectedGoods()
        {
            using (var form = new global::ItemsSetting.Frm_提成设置())
            {
                form.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "dgv_Main");
                // Two unbound rows are added; only row 0 gets a 编码, while both start with a
                // commission amount of 2.
                grid.Rows.Add();
                grid.Rows.Add();
                grid.Rows[0].Cells["编码"].Value = 11;
                grid.Rows[0].Cells["提成金额"].Value = 2m;
                grid.Rows[1].Cells["提成金额"].Value = 2m;
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                grid.Rows[1].Selected = true;
                using (new ModalDialogs(dialog =>
                {
                    if (dialog is global::ItemsSetting.FrmD_批量设置单品提成)
                    {
                        // The rate 0.05 goes into txt_百分批提成 before the dialog's OK is pressed.
                        Field<TextNumBox>(dialog, "txt_百分批提成").Text = "0.05";
                        Call(dialog, "btn_Ok_Click", null, EventArgs.Empty);
                    }
                    return DialogResult.OK;
                }))
                {
                    Call(form, "btn_批量设置提成_Click", null, EventArgs.Empty);
                }
                // Row 0 takes the rate and keeps its amount of 2, so only the rate is changed.
                Assert.Equal(0.05m, Convert.ToDecimal(grid.Rows[0].Cells["提成比例"].Value));
                Assert.Equal(2m, Convert.ToDecimal(grid.Rows[0].Cells["提成金额"].Value));
                // Row 1 is selected too but has no 编码, and its rate stays empty.
                Assert.Null(grid.Rows[1].Cells["提成比例"].Value);
                form.Close();
            }
        }

        [Fact]
        public void SavingSalespersonCommissionsTakesTheEditedRowsThatAreNotSelected()
        {
            using (var form = new global::ItemsSetting.Frm_提成设置())
            {
                form.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "dgv_业务员");
                // The grid is cleared so only the two rows added below are present.
                grid.Rows.Clear();
                foreach (var name in new[] { "张三", "李四" })
                {
                    DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                    row.Cells["编码"].Value = row.Index + 1;
                    row.Cells["姓名"].Value = name;
                    row.Cells["销售提成"].Value = 0.1m;
                    row.Cells["是否修改"].Value = "";
                }
                // Changing row 1's commission after the rows are filled makes it the edited row;
                // row 0 keeps 0.1.
                grid.Rows[1].Cells["销售提成"].Value = 0.2m;
                grid.ClearSelection();
                // Row 0 is selected but unedited, so the save takes only row 1.
                grid.Rows[0].Selected = true;
                using (var dialogs = new ModalDialogs(dialog => DialogResult.OK))
                {
                    Call(form, "btn_保存业务员提成_Click", null, EventArgs.Empty);
                    // No database answers, so the edited salesperson is listed as not found.
                    Assert.Equal(new[] { "李四\n" }, dialogs.Texts.ToArray());
                }
                form.Close();
            }
        }

        [Fact]
        public void EditingAnAssetCategoryLooksUpTheSelectedRow()
        {
            using (var form = new global::ItemsSetting.Frm_ZiChan())
            {
                form.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "dgv_Main");
                // A single category row with ID 5 is built and selected, since the edit button
                // works on the selected row.
                grid.Rows.Clear();
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                row.Cells["资产分类ID"].Value = 5;
                row.Cells["名称"].Value = "车辆";
                grid.ClearSelection();
                row.Selected = true;
                using (var dialogs = new ModalDialogs(dialog => DialogResult.OK))
                {
                    Call(form, "btn_修改_Click", null, EventArgs.Empty);
                    // No database answers, so the lookup of category 5 finds nothing and says so.
                    Assert.Equal(new[] { "orm_Finance_ZiChan" }, dialogs.Texts.ToArray());
                }
                form.Close();
            }
        }

        [Fact]
        public void GoodsImportRefusesACategoryThatMatchesNoExistingOne()
        {
            using (var form = new global::ItemsSetting.Frm_LoadExcel_商品资料())
            {
                form.Show();
                Application.DoEvents();
                var grid = Field<DataGridView>(form, "dgv_Main");
                // The category name matches none the form knows, so the row fails the category
                // check.
                DataGridViewRow row = grid.Rows[grid.Rows.Add()];
                row.Cells["分类编号"].Value = "09";
                row.Cells["商品分类"].Value = "无此分类";
                row.Cells["品名"].Value = "可乐";
                using (var dialogs = new ModalDialogs(dialog => DialogResult.OK))
                {
                    // CheckGoodType returns false and the message counts the rows with a wrong
                    // category, here 1.
                    Assert.Equal(false, Call(form, "CheckGoodType"));
                    Assert.Equal(new[] { "共1行存在错误的商品分类，请先解决！" }, dialogs.Texts.ToArray());
                }
                form.Close();
            }
        }

        [Fact]
        public void SupplierImportReadsASavedSheetToItsLastCellAndPassesTheFirstStep()
        {
            // A header row at Index 0 and two data rows at Index 1 and 2, each split into one
            // element per cell.
            string path = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(path,
                "<供应商资料表>" +
                "<Row Index=\"0\"><Cell><Name>A</Name><Value>供应商分类</Value></Cell></Row>" +
                "<Row Index=\"0\"><Cell><Name>B</Name><Value>名称</Value></Cell></Row>" +
                "<Row Index=\"1\"><Cell><Name>A</Name><Value>食品</Value></Cell></Row>" +
                "<Row Index=\"1\"><Cell><Name>B</Name><Value>甲公司</Value></Cell></Row>" +
                "<Row Index=\"2\"><Cell><Name>A</Name><Value>饮料</Value></Cell></Row>" +
                "<Row Index=\"2\"><Cell><Name>B</Name><Value>乙公司</Value></Cell></Row>" +
                "</供应商资料表>");
            try
            {
                using (var form = new global::ItemsSetting.Frm_LoadExcel_供应商资料())
                {
                    form.Show();
                    Application.DoEvents();
                    // As the file button leaves it after reading a saved sheet.
                    var table = (System.Data.DataTable)Call(form, "ReadXml_供应商资料", path);
                    typeof(global::ItemsSetting.Frm_LoadExcel_供应商资料)
                        .GetField("_dt_XmlDataTable", BindingFlags.Instance | BindingFlags.NonPublic)
                        .SetValue(form, table);
                    // Path and sheet name are filled as after choosing the file, so the first step
                    // can pass.
                    Field<Control>(form, "txt_Excel文件路径").Text = path;
                    var sheets = Field<ComboBox>(form, "cb_ExcelWorkSheet");
                    sheets.Items.Add("供应商资料");
                    sheets.SelectedIndex = 0;
                    // Check_ExcelFile returns true and fills dgv_Main.
                    Assert.Equal(true, Call(form, "Check_ExcelFile"));
                    var grid = Field<DataGridView>(form, "dgv_Main");
                    // The header row becomes the column names, leaving two data rows, and the last
                    // one is read in full.
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("饮料", grid.Rows[1].Cells["供应商分类"].Value);
                    Assert.Equal("乙公司", grid.Rows[1].Cells["名称"].Value);
                    form.Close();
                }
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }
    }
}
