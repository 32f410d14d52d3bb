/*
 * Shows a context menu of related functions beside a MyButton when it is right-clicked. rightClick
 * takes the button's right ID from its Tag and gets its related-function ID list through
 * getRightByID. createMenu builds the menu once per button right ID and caches it in
 * menuDictionary. The FrmButtons.lab_关联功能 label is placed over the menu and hidden again when the
 * menu closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using ItemsSetting;
using RightManage;
using Common;
using System.Data;
namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// Returns false when the event is not a MouseEventArgs, or is neither a right-click nor on
        /// a focused button. A focused button passes on any mouse button. Returns true with no menu
        /// when the button has no right ID or no related-function ID.
        /// </summary>
        private bool rightClick(MyButton btn1, EventArgs e)
        {
            MouseEventArgs mouse;
            string rightIDs, rightID;
            Point formlocation, lb_location, contextMenuLocaltion, labelLocation;
            ContextMenuStrip contextMenu;
            Point button_location, button_screen;
            int formX, formY, parentWidth, parentHeight;
            if (e == null)
                return false;
            if (e.GetType() != typeof(MouseEventArgs))
                return false;
            mouse = (MouseEventArgs)e;
            if (mouse.Button != MouseButtons.Right && !btn1.Focused)
                return false;
            rightIDs = get权限ID(btn1);
            if (rightIDs == null || rightIDs.Length == 0)
                return true;
            rightID = get关联ID(rightIDs);
            if (rightID == null || rightID.Length == 0)
                return true;
            button_screen = btn1.PointToScreen(new Point(0, 0));
            button_location = btn1.Location;
            // The button's screen position minus its Location gives the parent's screen origin,
            // which converts screen points into parent coordinates.
            formlocation = new Point(button_screen.X - button_location.X, button_screen.Y - button_location.Y);
            lb_location = btn1.lb_roule.PointToScreen(new Point(0, 0));
            lb_location.X = lb_location.X + btn1.lb_roule.Width;
            contextMenuLocaltion = lb_location;
            contextMenu = createMenu(rightID, rightIDs);
            contextMenu.VisibleChanged += new EventHandler(contextMenuStrip1_VisibleChanged);
            contextMenu.MouseLeave += new EventHandler(contextMenuStrip1_MouseLeave);
            contextMenu.Width = 150;
            // Raised by the label height less one so the label sits just above the menu's top
            // edge.
            labelLocation = new Point(lb_location.X - formlocation.X, lb_location.Y - formlocation.Y - FrmButtons.lab_关联功能.Height + 1);
            formX = labelLocation.X + contextMenu.Width;
            formY = labelLocation.Y + contextMenu.Height;
            parentWidth = btn1.Parent.Width;
            parentHeight = btn1.Parent.Height;
            // Overflow flips the menu to the left of lb_roule. For example, lb_roule at parent X
            // 400 and 20 wide gives X 420, and 420 + 150 = 570 is past a 500-wide parent, so both
            // move to 420 - 150 - 20 = 250.
            if (formX > parentWidth)
            {
                contextMenuLocaltion.X = lb_location.X - contextMenu.Width - btn1.lb_roule.Width;
                labelLocation.X = labelLocation.X - contextMenu.Width - btn1.lb_roule.Width;
            }
            if (formY > parentHeight)
            {
                contextMenuLocaltion.Y = lb_location.Y - contextMenu.Height;
                labelLocation.Y = labelLocation.Y - contextMenu.Height;
            }
            contextMenu.Show(contextMenuLocaltion);
            FrmButtons.lab_关联功能.Width = contextMenu.Width;
            FrmButtons.lab_关联功能.Location = labelLocation;
            FrmButtons.lab_关联功能.Visible = true;
            return true;
        }
        private void contextMenuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            ContextMenuStrip con;
            con = (ContextMenuStrip)sender;
            if (!con.Visible)
                FrmButtons.lab_关联功能.Visible = false;
        }
        /// <summary>
        /// ids is the comma-separated related list and rightid the cache key. A cached menu is
        /// returned hidden with its items untouched, so their enabled states stay as first
        /// computed.
        /// </summary>
        private ContextMenuStrip createMenu(string ids, string rightid)
        {
            ContextMenuStrip cons;
            string[] ids_array;
            string id;
            Parameters.o_Right right;
            ToolStripMenuItem item_new;
            int id__;
            cons = new ContextMenuStrip();
            if (menuDictionary.ContainsKey(rightid))
            {
                cons = menuDictionary[rightid];
                cons.Visible = false;
                return cons;
            }
            ids_array = ids.Split(new char[] { ',' });
            for (id__ = 0; id__ < ids_array.Length; id__++)
            {
                id = ids_array[id__];
                right = getRightByID(id);
                item_new = new ToolStripMenuItem(right.菜单标题, null, new EventHandler(menuItem_Click));
                // The item stays listed but is disabled when the current operator lacks that
                // right.
                item_new.Enabled = checkRight(right.权限ID);
                item_new.ForeColor = Color.Black;
                item_new.Tag = right.权限ID;
                cons.Items.Add(item_new);
            }
            menuDictionary.Add(rightid, cons);
            return cons;
        }
        /// <summary>
        /// Linear scan of the current operator's rights; false when none matches.
        /// </summary>
        private bool checkRight(int rightid)
        {
            bool blcheck;
            os_Right right;
            int i;
            Parameters.o_Right[] objs;
            Parameters.o_Right tmp;
            blcheck = false;
            right = Parameters.biz_Right.os_NowOperatorRights;
            objs = right.objs;
            for (i = 0; i < objs.Length; i++)
            {
                tmp = objs[i];
                if (tmp.权限ID == rightid)
                {
                    blcheck = true;
                    break;
                }
            }
            return blcheck;
        }
        private string get权限ID(MyButton btn1)
        {
            // Takes the Tag text after the first underscore, so "btn_12" gives "12". With no
            // underscore, IndexOf gives -1 and the whole text is kept.
            return btn1.Tag.ToString().Substring(btn1.Tag.ToString().IndexOf('_') + 1);
        }
        /// <summary>
        /// An empty result means no menu in rightClick.
        /// </summary>
        private string get关联ID(string rightid)
        {
            Parameters.o_Right right;
            if (rightid.Length == 0)
                return "";
            right = getRightByID(rightid);
            if (right == null)
                return "";
            if (right.关联功能ID == null)
                return "";
            return right.关联功能ID;
        }
        /// <summary>
        /// Maps the Select_oByID DataSet into an os_Right and returns its first record, or null
        /// when there is none.
        /// </summary>
        public Parameters.o_Right getRightByID(string rightid)
        {
            DataSet ds;
            os_Right right;
            Parameters.o_Right[] objs;
            ds = dbright.Select_oByID(rightid);
            right = new os_Right();
            right.Mapping(ds);
            objs = right.objs;
            if (objs == null)
                return null;
            if (objs.Length != 0)
                return objs[0];
            return null;
        }
    }
}
