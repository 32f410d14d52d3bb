using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        
        
        /// <summary>
        /// Each helper casts its object argument to the stated type. A wrong type throws
        /// InvalidCastException, and a null target throws NullReferenceException on the member
        /// access. NoInlining keeps every helper as a separate call that the JIT does not fold into
        /// its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void hFW93r1rv4lVRyaSFC06(object e, int o)
        {
            ((Parameters.o_Piao_Out)e).品种数 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void XecD6b1riqSaSZmfj5EW(object e, DateTime o)
        {
            ((Parameters.o_Piao_Out)e).日期 = o;
        }
        
        
        /// <summary>
        /// Casting a null o to string succeeds and stores null. Any non-string value throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void UsHOBS1rYArc9miLTIja(object e, object o)
        {
            ((Parameters.o_Piao_Out)e).销售方式 = (string)o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal BAAk3R1rnwwjAiCikHSQ(object e)
        {
            return ((Parameters.o_Piao_Out)e).成本金额;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Decimal TKGpo21rlsVM2bdsZ4q2(Decimal e)
        {
            // Decimal negation is exact and cannot overflow, because the decimal range is
            // symmetric. For example, 12.50 becomes -12.50. A zero result still compares equal to
            // 0.
            return -e;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void NO4fPv1rumbDMVVcY7Ey(object e, decimal o)
        {
            ((Parameters.o_Piao_Out)e).成本金额 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void tZQ01j1rWVCwtx509ZiM(object e, decimal o)
        {
            ((Parameters.o_Piao_Out)e).销售金额 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static decimal vcm0Dt1rGgAFKjg4H0Aq(object e)
        {
            return ((Parameters.o_Piao_Out)e).利润;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void maOgZJ1ryChBWLWkGg2C(object e, decimal o)
        {
            ((Parameters.o_Piao_Out)e).利润 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void BV27021rzjoeTEUwmQOi(object e, DateTime o)
        {
            ((Parameters.o_Piao_Out)e).时间 = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object sIkqXF1c04umWqiHMcbP(object e)
        {
            return ((Parameters.o_Piao_Out)e).业务员;
        }
        
        
        /// <summary>
        /// Same cast rule as the 销售方式 setter: null is stored as null, and a non-string throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void dTFKgo1c1VYb8HdtJL6x(object e, object o)
        {
            ((Parameters.o_Piao_Out)e).业务员 = (string)o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Int32 cSia5Z1cHxi46Ty9axQu(object e)
        {
            return ((Parameters.o_Piao_Out)e).强制仓库ID;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Wdykx61cfCoNX5sVil2y(object e, Int32 o)
        {
            ((Parameters.o_Piao_Out)e).强制仓库ID = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object a1cKIG1cqCqPKWcs5loo(object e, object o)
        {
            // Both arguments are cast to o_Piao_Out, so null passes through the cast and any other
            // type throws InvalidCastException.
            return Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售退货((Parameters.o_Piao_Out)e, (Parameters.o_Piao_Out)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int HjsVIj1cmH3VxAECwFe1(object e)
        {
            return ((Parameters.o_Piao_Out)e).销售票ID;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object sI518Y1cTUjKMWL3fZNg(object e, Int32 o)
        {
            // The index is zero-based within the current selection only. With nothing selected,
            // even index 0 throws ArgumentOutOfRangeException.
            return ((ListView.SelectedListViewItemCollection)e)[o];
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object t3CuQ71cXh8M4cTgpSIJ(object e, object o, object p)
        {
            // string.Concat treats a null argument as an empty string. For example, Concat("A",
            // null, "B") gives "AB" and never throws on null parts.
            return string.Concat(e, o, p);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool CM9j8X1cEq23gwZYSPqm(Parameters.My_System.BusyState_功能 e, int o)
        {
            return Parameters.My_System.忙状态控制.SetBusy_票(e, o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object VbHRsE1c3TGiqV7TFrO1()
        {
            // The cursor is returned as object and is applied through YUgjal1cPpmFervnMALu, which
            // casts it back to Cursor.
            return Cursors.WaitCursor;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void YUgjal1cPpmFervnMALu(object e, object o)
        {
            ((Control)e).Cursor = (Cursor)o;
        }
        



        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void MeyRZS1cbguF46SVk0Zn(object e, DockStyle o)
        {
            ((Control)e).Dock = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void QOMhJZ1cQZtXaGlxWvRZ(object e, int o)
        {
            ((Control)e).Width = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void fd5hCg1cOoeq6URB33lh(object e, int o)
        {
            ((Control)e).Height = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object xts32Y1cob5fDXhiRXGD(object e)
        {
            return ((Control)e).Controls;
        }
        
        
        /// <summary>
        /// Clear removes the child controls but does not dispose them. Controls dropped here still
        /// hold their handles until they are disposed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void NhCrLM1cA67lxd4oeJW8(object e)
        {
            ((Control.ControlCollection)e).Clear();
        }
        
        
        /// <summary>
        /// A Form must have TopLevel set to false before it can be added to another control's
        /// Controls collection; adding a top-level form throws ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void tq53Pp1c4jmlPgauRQbn(object e, bool o)
        {
            ((Form)e).TopLevel = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void tbFHUV1cUGQJ4kZfG9ov(object e)
        {
            ((Control)e).Show();
        }
        
        
        /// <summary>
        /// The control joins the collection of e, and its Parent becomes that control. A form added
        /// here needs TopLevel set to false first (see tq53Pp1c4jmlPgauRQbn).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void x8aNuQ1cB9f3B3ngATDI(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object G86v1W1cCp6n2Ja6O4J5()
        {
            return Cursors.Default;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool DkSvhy1cwDt0h3C1aadN(Parameters.My_System.BusyState_功能 e)
        {
            return Parameters.My_System.忙状态控制.CancelBusy_票(e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Enum_State j46OHj1cdPpIQSVep55Y(object e)
        {
            return ((State_PiaoOut)e).State;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static Int32 mvskCB1ceJ9N9yXAVCAT(object e)
        {
            return ((State_PiaoOut)e).PiaoID;
        }
        
        
        /// <summary>
        /// Focused and Selected are separate states. Setting one does not set the other, which is
        /// why each has its own helper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void eVkLEq1c7idNK8NYmPwk(object e, bool o)
        {
            ((ListViewItem)e).Focused = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void vSmiyq1ckSeppf1X6I27(object e, bool o)
        {
            ((ListViewItem)e).Selected = o;
        }
        
        
        /// <summary>
        /// EnsureVisible scrolls the list view only as far as needed to bring the item into view.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void zTDfTt1caRw7mQSjTv66(object e)
        {
            ((ListViewItem)e).EnsureVisible();
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Point mn9dNT1c9FpC8yxWqJPd(object e)
        {
            return ((ListViewItem)e).Position;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void kOCAnY1cj4PjNm16vdgE(object e)
        {
            ((Form)e).Close();
        }
        
        
        /// <summary>
        /// Setting Cancel to true stops the pending operation, for example a form close, once the
        /// handler returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void POYkV31c2G3RyltoISh7(object e, bool o)
        {
            ((System.ComponentModel.CancelEventArgs)e).Cancel = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object vj2IOx1ctJQpf7vPysHy(object e, object o)
        {
            // Same argument rule as the 销售退货 call: null or o_Piao_Out only.
            return Parameters.XiaoShou.销售出库.CreateAllPiaoOut_销售出库((Parameters.o_Piao_Out)e, (Parameters.o_Piao_Out)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int DLXe8c1cKTP1JbMk0aa0(object e)
        {
            // X and Y are client coordinates relative to the control that raised the mouse event,
            // not screen coordinates.
            return ((MouseEventArgs)e).X;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int BoCuxa1cJrOCQpc21HgR(object e)
        {
            return ((MouseEventArgs)e).Y;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool mHkQuT1c8k3qXPeNsDyc(object e, int o)
        {
            return ((Parameters.db_YingSF_rec)e).is_移动支付销售票(o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult COeN9h1c5wYwvwQDHjGF(object e, object o, MessageBoxButtons p)
        {
            // A null text or caption is cast through as null and shows as an empty string. The
            // returned DialogResult tells which of the given buttons was pressed.
            return MessageBox.Show((string)e, (string)o, p);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object gaGuON1chOYS9Z0C0nsr(object e)
        {
            return ((Parameters.o_Piao_Out)e).付款说明;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool XaguWV1cSfCkhmasq9gs(object e, object o)
        {
            // This is an ordinal, case-sensitive search. A null o throws ArgumentNullException,
            // and a null e throws NullReferenceException.
            return ((String)e).Contains((String)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object UMpVGn1cZN5IpQbC0VIL(object e, object o)
        {
            // Same null handling as the three-part Concat: a null e or o adds nothing to the
            // result.
            return string.Concat(e, o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object OvGeus1cgKMq78MjtqYU(object e)
        {
            return Parameters.biz_JiFen_DuiXian.Query_oByCond((string)e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int wJJOZx1cNrJcJ3vP1jZD(object e)
        {
            return ((Parameters.o_Piao_Out)e).班组ID;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object x8BRNZ1cswygJc0RUtRw(object e)
        {
            return ((Parameters.o_Piao_Out)e).销售方式;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool TPlJQk1cFauCOr5Kt5vW(object e)
        {
            return Common.Common_库存唯一标识.Check销售票_数量超过库存((string)e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object C91JlM1cRqnYMYYidBQe(Int32 e, object o)
        {
            return Parameters.ShangPin.序列号.Check_OutLib_序列号(e, (string)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static DialogResult sth9EI1c6VZgeTKr5Exy(object e, object o)
        {
            // This overload always shows an OK button only, so its result is DialogResult.OK
            // unless the box is closed another way.
            return MessageBox.Show((string)e, (string)o);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool BwShH11cpsmiAUQmM4L8(object e)
        {
            return Parameters.biz_YingSF_rec.Check_票已经在应收应付收收款((string)e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object PGZAm31cIgvoaFdpS1Kk(object e)
        {
            return Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核((string)e);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void mYXfte1cxqHN3Hij8tMu(object e, object o, System.Drawing.Point p, ToolStripDropDownDirection aj)
        {
            ((ToolStripDropDown)e).Show((Control)o, p, aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void WRLmOV1cVK4xSygsuk07(object e)
        {
            ((ToolStripItem)e).PerformClick();
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static bool TH4C6C1cDPHteUP1HVM0(object e, object o, object p, object aj)
        {
            return Frame.CommonX.SaveReg((string)e, (string)o, (string)p, (string)aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object gTUaOB1cMMR2F2fG59GU(object e, object o, object p, object aj)
        {
            return Frame.CommonX.LoadReg((string)e, (string)o, (string)p, (string)aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void kbJ5fW1crb194Q4IhnGP(object e, bool o)
        {
            ((ToolStripItem)e).Enabled = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void LKZh8Z1ccituMtasIVEE(object e, bool o)
        {
            ((Frm_OutLib)e).Dispose(o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static RuntimeTypeHandle CFHgWK1cLMCEFwd56o3L(int token)
        {
            return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.VROYojxT2mNKx(token);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Type YavC9N1cvxj4Tn2ywdBT(RuntimeTypeHandle e)
        {
            // A default (empty) RuntimeTypeHandle yields null here rather than an exception, so
            // callers must handle a null Type.
            return System.Type.GetTypeFromHandle(e);
        }
        
        
        /// <summary>
        /// Each SuspendLayout must be matched by a ResumeLayout. Calls nest, so layout stays
        /// suspended until the count returns to zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void XVWuJ21ciqEo3KZuXwqt(object e)
        {
            ((Control)e).SuspendLayout();
        }
        
        
        /// <summary>
        /// BeginInit must be matched by EndInit on the same object, or the component stays in its
        /// initializing state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void k7Q7q11cYNn5KOpYJJm3(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void W36k6B1cnx5VTUJLcYFj(object e)
        {
            ((Control)e).SuspendLayout();
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void XTOhHG1clEdriliYv3MF(object e, bool o)
        {
            ((DevComponents.DotNetBar.BalloonTip)e).ShowBalloonOnFocus = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void LsIh441cuFR66gWcXuCc(object e, System.Drawing.Size o)
        {
            ((Control)e).Size = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object r5bHet1cWfcVLA0Qy5ff(object e)
        {
            // Style returns the panel's own ItemStyle object, so the alignment and colour setters
            // below change the panel in place instead of a copy.
            return ((DevComponents.DotNetBar.PanelEx)e).Style;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void UElXD51cGNon4lRsC9wr(object e, System.Drawing.StringAlignment o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).Alignment = o;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object XHGNh81cyT671jewfVkH(object e)
        {
            // BackColor1 is a ColorEx object owned by the style. Setting its Color through
            // xlXXuF1L0e2lJAdNhff6 updates the panel directly.
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor1;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color BjnADn1czERjEG8ZfE0p()
        {
            return System.Drawing.Color.White;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void xlXXuF1L0e2lJAdNhff6(object e, System.Drawing.Color o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).Color = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object K3wcJA1L1WOWQDiZDuLv(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BackColor2;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color x9Ov6i1LHG4JDUh3kLXK(int e, int o, int p)
        {
            // Each of the red, green and blue components must be in 0–255, or ArgumentException is
            // thrown. Alpha is always 255, so FromArgb(255, 255, 255) is opaque white.
            return System.Drawing.Color.FromArgb(e, o, p);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object ARgnas1LfK8UXD1AcnHT(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).BorderColor;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void OurAMd1LqxehFEcMKA6t(object e, DevComponents.DotNetBar.eColorSchemePart o)
        {
            ((DevComponents.DotNetBar.ColorEx)e).ColorSchemePart = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object sLNn3h1Lm2Weoe2jh1OE(object e)
        {
            return ((DevComponents.DotNetBar.ItemStyle)e).ForeColor;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void c0NnSb1LTrcPkOtUYgZb(object e, Int32 o)
        {
            ((DevComponents.DotNetBar.ItemStyle)e).GradientAngle = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void L5yVWE1LXlWjNFn6Zseh(object e, System.Drawing.Point o)
        {
            ((Control)e).Location = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void dcbH5t1LEaJBFuWGxLPA(object e, Int32 o)
        {
            ((TableLayoutPanel)e).ColumnCount = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object XUwDFB1L3VrrCLYCdlvM(object e)
        {
            return ((TableLayoutPanel)e).ColumnStyles;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int JEEBCS1LPLEvTDGx4Jw7(object e, object o)
        {
            // Add returns the zero-based index of the new style. For example, the third style
            // added returns 2.
            return ((TableLayoutColumnStyleCollection)e).Add((ColumnStyle)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object Id1K1d1Lb3alOKjweR3y(object e)
        {
            return ((TableLayoutPanel)e).Controls;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void CQ94MZ1LQMJj7NhEnqxr(object e, object o, Int32 p, Int32 aj)
        {
            ((TableLayoutControlCollection)e).Add((Control)o, p, aj);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void dkQDLj1LOgNVQXVPKMQG(object e, object o)
        {
            ((Control)e).Name = (string)o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void MtWWEN1Lom3FKuKa2tKG(object e, Int32 o)
        {
            ((TableLayoutPanel)e).RowCount = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static object rBQcI71LALx1hxEOu1km(object e)
        {
            return ((TableLayoutPanel)e).RowStyles;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static int SQdE6E1L48EaVPaEXJJx(object e, object o)
        {
            // As with columns, the return value is the zero-based position of the row style just
            // added.
            return ((TableLayoutRowStyleCollection)e).Add((RowStyle)o);
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void J7dt5Q1LUDVQ9uuBqZY2(object e, Int32 o)
        {
            ((Control)e).TabIndex = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void KUcRQj1LB6eedNx0RbCu(object e, bool o)
        {
            ((DataGridView)e).AllowUserToAddRows = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void H2YUlT1LCpFQLUHUDyVX(object e, bool o)
        {
            ((DataGridView)e).AllowUserToDeleteRows = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void HZuvs91LwK3vKe01Q0fk(object e, bool o)
        {
            ((DataGridView)e).AllowUserToOrderColumns = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void GXAGAk1Ldh5HBB8pR0Ea(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).BackColor = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void QwrtAZ1LeOJO9nZeJJvU(object e, object o)
        {
            ((DataGridView)e).AlternatingRowsDefaultCellStyle = (DataGridViewCellStyle)o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void eNejrP1L7OHUedp7yAbJ(object e, DataGridViewContentAlignment o)
        {
            ((DataGridViewCellStyle)e).Alignment = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color vdO4AB1LkD3HPGZmb2ko()
        {
            // SystemColors values follow the current Windows colour scheme, so the grid tracks
            // theme changes rather than fixed RGB values.
            return System.Drawing.SystemColors.Control;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void sRLYCY1LaJplUfNWkP70(object e, object o)
        {
            ((DataGridViewCellStyle)e).Font = (System.Drawing.Font)o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color MMEFlo1L9OlrRqWG1Lpd()
        {
            return System.Drawing.SystemColors.WindowText;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void yGfsJu1LjL2hMFm5U3oj(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).ForeColor = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color r57ST01L2wRuKYDpF4Zr()
        {
            return System.Drawing.SystemColors.Highlight;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void NKAkbQ1LtXD83mcui3rZ(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).SelectionBackColor = o;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static System.Drawing.Color eF2P0h1LKMDIZwB8yGbl()
        {
            return System.Drawing.SystemColors.HighlightText;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void ommm3G1LJS9k3dJtppts(object e, System.Drawing.Color o)
        {
            ((DataGridViewCellStyle)e).SelectionForeColor = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void Ghw3871L8uyy5ViqO6NQ(object e, DataGridViewTriState o)
        {
            ((DataGridViewCellStyle)e).WrapMode = o;
        }
        
        
        [MethodImpl(MethodImplOptions.NoInlining)]
internal static void SNQ2OZ1L5lMJS7dBKBlX(object e, object o)
        {
            ((DataGridView)e).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)o;
        }
    }
}
