/*
 * State_PiaoOut tracks one document by PiaoID through the states 未保存, 已保存 and 已审核, using a busy
 * flag to guard them. Saving and auditing each take two calls: a prepare call sets the flag, and
 * an end call clears it and moves the state forward. Each guard returns false instead of throwing
 * when the flag or the state is wrong. Goods_TuiHuo only groups three newly created parameter
 * objects.
 */
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Parameters;
using Finance;
using DataQuery;
using Common;
using Stock;

//namespace
namespace Stock
{
	#region 控件-基类-1-----------------------------------------------------------------

	public class State_PiaoOut
	{
		#region 属性-2-----------------------------------------------------------------
		private int _PiaoID;
		public int PiaoID { [MethodImpl(MethodImplOptions.NoInlining)] get { return _PiaoID; } }
		private Enum_Busy _isBusy = Enum_Busy.不忙;
		public Enum_Busy isBusy { [MethodImpl(MethodImplOptions.NoInlining)] get { return _isBusy; } }
		private Enum_State _State = Enum_State.未保存;
		public Enum_State State { [MethodImpl(MethodImplOptions.NoInlining)] get { return _State; } }
		#endregion

		#region 功能按钮: -3-P--------------------------------
		/// <summary>
		/// These resets refuse only while busy. They accept any earlier state and, in the 已保存 and
		/// 已审核 variants, any PiaoID, including zero or negative values.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Set_初始化为_未保存()
		{
			if (isBusy == Enum_Busy.忙) return false;
			//状态改变
			_PiaoID = 0;
			_State = Enum_State.未保存;
			_isBusy = Enum_Busy.不忙;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Set_初始化为_已保存(int PiaoID)
		{
			if (isBusy == Enum_Busy.忙) return false;
			//状态改变
			_PiaoID = PiaoID;
			_State = Enum_State.已保存;
			_isBusy = Enum_Busy.不忙;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Set_初始化为_已审核(int PiaoID)
		{
			if (isBusy == Enum_Busy.忙) return false;
			_PiaoID = PiaoID;
			_State = Enum_State.已审核;
			_isBusy = Enum_Busy.不忙;
			return true;
		}
		#endregion

		#region 保存功能-3-P--------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool set_准备第一次保存()
		{
			if (isBusy == Enum_Busy.忙) return false;
			// A first save may start only from 未保存. After it succeeds, the caller holds the busy
			// flag until set_结束第一次保存 or set_撤销第一次保存 clears it.
			if (State != Enum_State.未保存) return false;
			//状态修改
			_isBusy = Enum_Busy.忙;
			return true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void set_撤销第一次保存()
		{
			// This clears the flag without any checks and leaves State and PiaoID unchanged, so a
			// failed first save returns to an idle 未保存 object.
			_isBusy = Enum_Busy.不忙; //成功保存的状态应该是：已保存
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool set_结束第一次保存(int PiaoID)
		{
			if (isBusy != Enum_Busy.忙) return false;
			if (State != Enum_State.未保存) return false;
			// An id below 1 is rejected while the object is still busy, so a caller that gets
			// false here must still call set_撤销第一次保存 to release the flag.
			if (PiaoID < 1) return false;
			//状态修改
			_PiaoID = PiaoID;
			_State = Enum_State.已保存;
			_isBusy = Enum_Busy.不忙;
			return true;
		}
		#endregion

		#region 审核功能-3-P--------------------------------
		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool set_准备审核()
		{			
			if (isBusy == Enum_Busy.忙) return false;
			if (State != Enum_State.已保存) return false;
			// Set_初始化为_已保存 can set an id below 1, so this check stops such a document from being
			// audited.
			if (PiaoID < 1) return false;
			//状态修改
			_isBusy = Enum_Busy.忙;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool set_结束审核(bool is_成功)
		{
			if (isBusy != Enum_Busy.忙) return false;
			if (State != Enum_State.已保存) return false;
			if (PiaoID < 1) return false;
			//状态修改
			_isBusy = Enum_Busy.不忙;
			// The flag is cleared in either case. For example, set_结束审核(false) returns true and
			// leaves State at 已保存, so the audit can be prepared again.
			if (is_成功)
			{
				_State = Enum_State.已审核;
			}
			return true;
		}
		#endregion
	}






	public class Goods_TuiHuo
	{
		public Parameters.o_Goods oGoods { get; set; }
		public Parameters.o_NowLib oNowlib { get; set; }
		public Stock.OutLib.para_添加商品 P_添加商品 { get; set; }


		/// <summary>
		/// Each instance gets its own new objects, so all three properties start non-null, and
		/// callers can replace them through the public setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Goods_TuiHuo()
		{
			//数据查找
			o_Goods goods = new o_Goods();
			o_NowLib NowLib = new o_NowLib();
			Stock.OutLib.para_添加商品 paraAdd = new Stock.OutLib.para_添加商品();
			this.oGoods = goods;
			this.oNowlib = NowLib;
			this.P_添加商品 = paraAdd;
		}

	}

	#endregion
}
