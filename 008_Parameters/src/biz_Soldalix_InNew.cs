/*
 * Static business methods for order-goods records that always go through a fresh db_Soldalix_InNew
 * instance per call, so no state is shared between calls. Add and Modify first run
 * Biz_Common.Check_Decimal类型值正确性 on the object and return false without any database call when it
 * fails. Delete and DeleteByCond skip that check and forward straight to the db layer. Queries
 * take a DataSet from the db layer and map it into an os_Soldalix_InNew collection, returning null
 * when mapping fails.
 */
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
///<summary>
///订货商品业务类
///</summary>
	public class biz_Soldalix_InNew
	{
		#region 静态方法
		
		///<summary>添加新订货信息订货信息
		///</summary>
		///<param name="obj1">订货信息对象</param>
		public static bool Add(o_Soldalix_InNew obj1)
		{
			db_Soldalix_InNew biz1=null;               
			bool b1 = false;							
			// The check runs before the db object is created, so a failing object never reaches
			// Insert and the caller just gets false.
			if (!Biz_Common.Check_Decimal类型值正确性(obj1))
			{
				return false;
			}
			biz1=new db_Soldalix_InNew();  			
			b1 = biz1.Insert(obj1);					
			return b1;								
		}

		///<summary>添加新订货信息订货信息,数据提交后，返回主键autoID值
		///<param name="obj1">订货信息对象</param>
		///<param name="autoID">ref:订货信息自动编号</param>
		///</summary>
		public static bool Add(o_Soldalix_InNew obj1, ref int autoID)
		{
			db_Soldalix_InNew biz1=null;               
			bool b1 = false;                        //返回值变量
			if (!Biz_Common.Check_Decimal类型值正确性(obj1))
			{
				return false;
			}
			biz1=new db_Soldalix_InNew();
			// autoID is passed by ref so the db layer can write back the new key; if the check
			// above fails, the caller's autoID is left as it was.
			b1 = biz1.Insert(obj1, ref autoID);       
			return b1;								
		}

		///<summary>更新订货信息
		///</summary>
		///<param name="obj1">订货信息对象</param>
		public static bool Modify(o_Soldalix_InNew obj1)
		{        
			db_Soldalix_InNew biz1=null;               //声明db类
			bool b1 = false;                        //返回值变量
				
			if (!Biz_Common.Check_Decimal类型值正确性(obj1))
			{
				return false;
			}
			biz1=new db_Soldalix_InNew();              //实例化类
			b1 = biz1.Update(obj1);               //转入更新方法
			return b1;								
		}

		///<summary>更新订货信息的值
		///<param name="fieldList">更新字段列表</param>
		///<param name="obj1">订货信息对象</param>
		///</summary>
		public static bool Modify(o_Soldalix_InNew obj1, string fieldList)
		{        
			db_Soldalix_InNew biz1=null;               //声明db类
			bool b1 = false;                        //返回值变量
			// Same check as the full Modify; fieldList is then handed unchanged to the db layer's
			// two-argument Update.
			if (!Biz_Common.Check_Decimal类型值正确性(obj1))
			{
				return false;
			}
			biz1=new db_Soldalix_InNew();              //实例化类
			b1 = biz1.Update(obj1, fieldList);      //转入更新方法
			return b1;								//返回更新操作结果
		}
		
		///<summary>条件删除 
		///</summary>
		///<param name="cond">SQL的条件语句</param>
		public static bool DeleteByCond(string cond)
		{
			db_Soldalix_InNew biz1=new db_Soldalix_InNew();       //声明db类
			// No decimal check here; cond is passed as-is to the db layer as the condition text.
			bool b1 = biz1.DeleteByCond(cond);               //调用条件删除方法
			return b1;								//返回删除操作结果
		}
	
		///<summary>删除订货信息
		///</summary>
		///<param name="str_入库帐ID">入库帐ID</param>
		public static bool Delete(string str_入库帐ID)
		{
			db_Soldalix_InNew biz1=new db_Soldalix_InNew();       //声明db类
			// The key string goes straight to the db layer without any validation in this class.
			bool b1 = biz1.Delete(str_入库帐ID);               
			return b1;								//返回删除操作结果
		}
		///<summary>返回全部订货信息 
		///<returns>返回全部订货信息集合</returns>
		///</summary>
		public static os_Soldalix_InNew QueryAll()
		{    
			db_Soldalix_InNew biz1;
			
			biz1=new db_Soldalix_InNew();			
			DataSet ds=biz1.SelectAll();       //调一全查方法，返回DataSet
			os_Soldalix_InNew objs1 = new os_Soldalix_InNew();//实例化集合对象
			// A false result from Mapping becomes null rather than an empty collection, so callers
			// must test for null.
			if (objs1.Mapping(ds))				    //把DataSet转入集合类的列集
			{				
				return objs1;						//返回集合 
			}
			else
			{
				return null;
			}
		}

		///<summary>按Key查询对象
		///<param name="str_入库帐ID">入库帐ID</param>
		///<returns>订货信息对象</returns>
		///</summary>
		public static o_Soldalix_InNew Query_oByID(string str_入库帐ID)
		{    
			db_Soldalix_InNew biz1;
			
			biz1=new db_Soldalix_InNew();			
			DataSet ds=biz1.SelectByID(str_入库帐ID);       //调按ID查询方法，返回DataSet
			os_Soldalix_InNew objs1 = new os_Soldalix_InNew();//实例化集合对象
			if (objs1.Mapping(ds))				    //把DataSet转入集合类的列集
			{				
				// Only the first mapped object is returned; any further rows in the DataSet are
				// dropped.
				return objs1.objs[0];				//返回第一个对象 
			}
			else
			{
				return null;
			}
		}

		///<summary>按where条件字符查询对象
		///<param name="cond">SQL的条件字符串</param>
		///<returns>订货信息对象</returns>
		///</summary>
		public static o_Soldalix_InNew Query_oByCond(string cond)
		{   
			db_Soldalix_InNew biz1;
			
			biz1=new db_Soldalix_InNew();			
			DataSet ds=biz1.SelectByCond(cond);       //调条件查询方法，返回DataSet
			os_Soldalix_InNew objs1 = new os_Soldalix_InNew();//实例化集合对象
			if (objs1.Mapping(ds))				    //把DataSet转入集合类的列集
			{				
				// When cond matches several rows, only objs[0] comes back; Query_osByCond returns
				// them all.
				return objs1.objs[0];					//返回第一个对象 
			}
			else
			{
				return null;
			}
		}

		///<summary>
		///按SQL条件字符查询对象集
		///<param name="cond">SQL的条件字符串</param>
		///<returns>返回根据条件查询的集合对象</returns>
		///</summary>
		public static os_Soldalix_InNew Query_osByCond(string cond)
		{    			
			db_Soldalix_InNew biz1=new db_Soldalix_InNew();			
			DataSet ds=biz1.SelectByCond(cond);       //调条件查询方法，返回DataSet
			os_Soldalix_InNew objs1 = new os_Soldalix_InNew();//实例化集合对象

			// Same mapping pattern as QueryAll, so a failed mapping also gives null here.
			if (objs1.Mapping(ds))				    //把DataSet转入集合类的列集
			{				
				return objs1;						//返回集合 
			}
			else
			{
				return null;
			}
		}

		#endregion
	}
}
