/*
 * Reads and writes the PanDianDetail rows that hold, per product and batch, a system stock
 * quantity, a counted quantity and their difference. Each write method builds its statement with
 * SqlBuilder or plain string concatenation and hands it to dbFunction, so nothing is
 * parameterised. The GetSQL_ variants build the same text as their executing twins but return it
 * unrun. The select methods return DataSets, several with columns aliased edit_ and padded with
 * ISNULL or constant values, so different sources yield one column layout.
 */
using System;
using Frame.Database;
using System.Data;
using System.Data.SqlClient;
using Frame;

namespace Parameters 
{
	public class db_PanDianDetail : base_db
	{
		public db_PanDianDetail() 
		{
		}
		#region	Insert	

		/// <summary>
		/// Inserts every mapped column except PanDianDetailID, so the key must come from the
		/// database; the field list must stay in step with GetSQL_Insert, Insert(ref) and both
		/// Update methods.
		/// </summary>
		public bool Insert(o_PanDianDetail obj1)
		{
			SqlBuilder objSql = new SqlBuilder();

			objSql.SetTableName( "PanDianDetail" );
			objSql.AddField( "PanDianPiID", obj1.盘点批ID);
			objSql.AddField( "ShangPinID", obj1.商品ID);
			objSql.AddField( "PiHao", obj1.批号);
			objSql.AddField( "KuCunShuLiang", obj1.库存数量);
			objSql.AddField( "PanDianShuLiang", obj1.盘点数量);
			objSql.AddField( "ChaYiShuLiang", obj1.差异数量);
			objSql.AddField( "CaoZuoYuan", obj1.操作员);
			objSql.AddField( "GongYingShangID", obj1.供应商ID);

			string strSql = objSql.GetSql_Insert();
	
			return dbFunction.ExecuteSQL(strSql);
		}
		public string GetSQL_Insert(o_PanDianDetail obj1)
		{
			SqlBuilder objSql = new SqlBuilder();

			objSql.SetTableName( "PanDianDetail" );
			objSql.AddField( "PanDianPiID", obj1.盘点批ID);
			objSql.AddField( "ShangPinID", obj1.商品ID);
			objSql.AddField( "PiHao", obj1.批号);
			objSql.AddField( "KuCunShuLiang", obj1.库存数量);
			objSql.AddField( "PanDianShuLiang", obj1.盘点数量);
			objSql.AddField( "ChaYiShuLiang", obj1.差异数量);
			objSql.AddField( "CaoZuoYuan", obj1.操作员);
			objSql.AddField( "GongYingShangID", obj1.供应商ID);

			return objSql.GetSql_Insert();
	
		}

		/// <summary>
		/// Same statement as Insert; the caller's autoID is passed by reference to
		/// dbFunction.ExecuteSQL, and whatever that call writes into it is what the caller sees.
		/// </summary>
		public bool Insert(o_PanDianDetail obj1,ref int autoID)
		{
			SqlBuilder objSql = new SqlBuilder();

			objSql.SetTableName( "PanDianDetail" );
			objSql.AddField( "PanDianPiID", obj1.盘点批ID);
			objSql.AddField( "ShangPinID", obj1.商品ID);
			objSql.AddField( "PiHao", obj1.批号);
			objSql.AddField( "KuCunShuLiang", obj1.库存数量);
			objSql.AddField( "PanDianShuLiang", obj1.盘点数量);
			objSql.AddField( "ChaYiShuLiang", obj1.差异数量);
			objSql.AddField( "CaoZuoYuan", obj1.操作员);
			objSql.AddField( "GongYingShangID", obj1.供应商ID);

			string strSql = objSql.GetSql_Insert();
	
			return dbFunction.ExecuteSQL(strSql,ref autoID);
		}	
		#endregion

		#region	Update
		public bool Update(o_PanDianDetail obj1)
		{
			SqlBuilder objSql = new SqlBuilder();

			objSql.SetTableName( "PanDianDetail" );
			objSql.AddField( "PanDianPiID", obj1.盘点批ID);
			objSql.AddField( "ShangPinID", obj1.商品ID);
			objSql.AddField( "PiHao", obj1.批号);
			objSql.AddField( "KuCunShuLiang", obj1.库存数量);
			objSql.AddField( "PanDianShuLiang", obj1.盘点数量);
			objSql.AddField( "ChaYiShuLiang", obj1.差异数量);
			objSql.AddField( "CaoZuoYuan", obj1.操作员);
			objSql.AddField( "GongYingShangID", obj1.供应商ID);

			// Every column except the key is rewritten, so the caller must load all fields first
			// or unset ones overwrite stored values; 盘点明细ID selects the row.
			objSql.SetUpdateWhere( "PanDianDetailID", obj1.盘点明细ID);

			string strSql = objSql.GetSql_Update();
	
			return dbFunction.ExecuteSQL(strSql);
		}

		public  string  GetSQL_Update(o_PanDianDetail obj1)
		{
			SqlBuilder objSql = new SqlBuilder();

			objSql.SetTableName( "PanDianDetail" );
			objSql.AddField( "PanDianPiID", obj1.盘点批ID);
			objSql.AddField( "ShangPinID", obj1.商品ID);
			objSql.AddField( "PiHao", obj1.批号);
			objSql.AddField( "KuCunShuLiang", obj1.库存数量);
			objSql.AddField( "PanDianShuLiang", obj1.盘点数量);
			objSql.AddField( "ChaYiShuLiang", obj1.差异数量);
			objSql.AddField( "CaoZuoYuan", obj1.操作员);
			objSql.AddField( "GongYingShangID", obj1.供应商ID);

			objSql.SetUpdateWhere( "PanDianDetailID", obj1.盘点明细ID);

			return objSql.GetSql_Update();
		}
		/// <summary>
		/// Updates only the comma-separated fields listed; each trimmed name is both the column
		/// name and the key given to CommonX.ReturnPropertyResult, e.g. "PiHao, CaoZuoYuan" yields
		/// the names PiHao and CaoZuoYuan.
		/// </summary>
		public bool Update(o_PanDianDetail obj1,string fieldList)
		{
			SqlBuilder objSql = new SqlBuilder();

			objSql.SetTableName( "PanDianDetail" );

			string[] arrayField = fieldList.Split(new char[]{','});

			for(int i = 0;i< arrayField.Length ;i++)
			{
				// If AddField reports false for any name, the method returns false before any SQL
				// runs, so no partial update is sent.
				if(!objSql.AddField( arrayField[i].Trim(), CommonX.ReturnPropertyResult(obj1,arrayField[i].Trim())))
				{
					return false;
				}
			}

			objSql.SetUpdateWhere( "PanDianDetailID", obj1.盘点明细ID);

			string strSql = objSql.GetSql_Update();
	
			return dbFunction.ExecuteSQL(strSql);
		}
		#endregion

		#region	Delete
		public bool Delete(string str_盘点明细ID)
		{
			string strSql;
			strSql = "Delete from PanDianDetail";
			// The id is quoted as a string literal rather than inlined as a number; see QuoteID.
			strSql += " WHERE PanDianDetailID =  " + QuoteID(str_盘点明细ID) ;
	
			return dbFunction.ExecuteSQL(strSql);
		}
		public string GetSQL_Delete(string str_盘点明细ID)
		{
			string strSql;

			strSql = "Delete from PanDianDetail";
			strSql += " WHERE PanDianDetailID =  " + QuoteID(str_盘点明细ID) ;
	
			return strSql;
		}

		#endregion

		#region	Select
		#region	SelectAll
		// 获得全部记录
		public DataSet SelectAll()
		{
			string strSql;
			strSql = "select * ";
			strSql += ",功能说明=ISNULL(功能类型,'')" ;
			strSql += ",修改方式='修改'" ;

			strSql += " from PanDianDetail ";
		
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

		#region SelectByID
		// 获得某个ID的记录
		public DataSet SelectByID(string str_盘点明细ID)
		{
			string strSql = "select PanDianDetail.* , xx1='' from PanDianDetail ";
			strSql += " WHERE PanDianDetailID =  " + QuoteID(str_盘点明细ID) ;
	
			return dbFunction.GetDataSet(strSql);
		}

		/// <summary>
		/// Doubles embedded single quotes and wraps the result in quotes, e.g. 12'3 becomes
		/// '12''3'; null is treated as empty, giving ''.
		/// </summary>
		private static string QuoteID(string id)
		{
			return "'" + (id ?? "").Replace("'", "''") + "'";
		}
		#endregion

		#region SelectByCond
		// 获得某个SQL条件的记录
		public DataSet SelectByCond(string cond)
		{
			// cond is appended verbatim after where, so callers pass a complete predicate written
			// against PanDianDetail columns.
			string strSql = "select * from PanDianDetail where " + cond;
	
			return dbFunction.GetDataSet(strSql);
		}

		// 获得盘点批对应的盘点明细
		public DataSet GetPiDetailByCond(string cond)
		{
			// Rows are shaped into edit_ columns with quantities cast to decimal(18,2); cond is
			// spliced before the join predicates, so it must be a complete predicate that still
			// combines correctly with the and clauses that follow.
			string strSql = "select pd.PanDianDetailID,PanDianPiID,pd.ShangPinID,sp.ShangPinBianHao as edit_商品编号,ISNULL(s1.ShangPinDaLei,'') as edit_大类,ISNULL(s1.ShangPinXiaoLei,'') as edit_小类," +
				" sp.ShangPinMingCheng as edit_商品名称,PiHao as edit_批号,convert(decimal(18,2),KuCunShuLiang) as edit_系统库存量,convert(decimal(18,2),PanDianShuLiang) as edit_盘点数量,convert(decimal(18,2),ChaYiShuLiang) as edit_差异数量,CaoZuoYuan as edit_操作员," +
				" sp.ShangPinGuiGe as edit_规格,sp.ShangPinChangJia as edit_厂家,sp.ZhongLiangDanWei as edit_单位,"+
				" ISNULL(sp.ZuiJinJinHuoJia,0) as edit_进价,ISNULL(sp.ShiShouJia,0) as edit_售价"+
				" from PanDianDetail pd,ShangPin sp,ShangPinDaLei s1" +
				" where " +cond +
				" and pd.ShangPinID = sp.ShangPinID " +
				" and ISNULL(sp.ShangPinDaLeiID,0) *=  s1.ShangPinDaLeiID  " ;
	
			return dbFunction.GetDataSet(strSql);
		}

		// 获得商品列表对应的信息
		public DataSet Get_商品列表(string cond)
		{
			// Gives the same column layout as GetPiDetailByCond but sourced from ShangPinKuCun,
			// with PanDianPiID, counted and difference set to 0 and batch and operator empty; the
			// alias pd here means ShangPinKuCun, so cond must use its columns.
			string strSql = "select pd.PanDianDetailID,0 as PanDianPiID,pd.ShangPinID,sp.ShangPinBianHao as edit_商品编号,isnull(s1.ShangPinDaLei,'') as edit_大类,isnull(s1.ShangPinXiaoLei,'') as edit_小类," +
				" sp.ShangPinMingCheng as edit_商品名称,'' as edit_批号,convert(decimal(18,2),pd.ShangPinKuCunShu) as edit_系统库存量,0 as edit_盘点数量,0 as edit_差异数量,'' as edit_操作员," +
				" sp.ShangPinGuiGe as edit_规格,sp.ShangPinChangJia as edit_厂家,sp.ZhongLiangDanWei as edit_单位,"+
				" ISNULL(sp.ZuiJinJinHuoJia,0) as edit_进价,ISNULL(sp.ShiShouJia,0) as edit_售价"+
				" from ShangPinKuCun pd,ShangPin sp, ShangPinDaLei s1" +
				" where " +cond +
				" and pd.ShangPinID = sp.ShangPinID " +
				" and ISNULL(sp.ShangPinDaLeiID,0) *=  s1.ShangPinDaLeiID  " ;
	
			return dbFunction.GetDataSet(strSql);
		}

		// 根据条件删除记录
		public bool DeleteByCond(string cond)
		{
			string strSql;
			strSql = "Delete from PanDianDetail";
			strSql += " where " + cond;
	
			return dbFunction.ExecuteSQL(strSql);
		}
		#endregion

		#region 获取盘点批对应的盘点明细
		// 取得盘点批对应的盘点明细
		public DataSet GetPiDetailByPanDianPiID(int PanDianPiID, string PanDianType)
		{
			string strSql;

			// 局部盘点 and 复盘 both run the same procedure; any other type leaves strSql empty and it
			// is still passed to GetDataSet.
			if(PanDianType == "局部盘点")
			{
				strSql = "exec sp_querypandianpartdetail		"+PanDianPiID.ToString();
			}
			else if(PanDianType == "全盘")
			{
				strSql = "exec sp_querypandiallpart 		"+PanDianPiID.ToString();
			}
			else if(PanDianType == "复盘")
			{
				strSql = "exec sp_querypandianpartdetail		"+PanDianPiID.ToString();
			}
			else
				strSql = "";
		
			return dbFunction.GetDataSet(strSql);
		}

		// 取得盘点批的差异数量和差异金额
		public DataSet retrun_差异数量_差异金额(int int_盘点ID)
		{

			// Sums differences and differences times InPrice; a null InPrice counts as 0 and the
			// outer isnull returns 0 when no rows match. Example: differences 3 at price 2.5 and
			// -1 with no price give 2 and 7.5.
			string strSql = "select isnull(sum(ChaYiShuLiang),0) as 差异数量," +
				"isnull(sum(ChaYiShuLiang*ISNULL(InPrice,0)),0) as 差异金额 " +
				"from  PanDianDetail pd,ShangPinKuCun sp " +
				"where PanDianPiID = @PanDianPiID" +
				" and sp.ShangPinID = pd.ShangPinID";
			// The placeholder is replaced with the integer text, so the id is inlined rather than
			// sent as a parameter.
			strSql = strSql.Replace("@PanDianPiID", int_盘点ID.ToString());
			
			return dbFunction.GetDataSet(strSql);
		}


			// 取得差异数量不正确的所有明细
		public DataSet query_差异数量不正确(int PanDianPiID)
		{
			string strSql="exec sp_queryPanDianDetail		"+PanDianPiID;
	
			return  dbFunction.GetDataSet(strSql);
		}
		#endregion

		#region 删除盘点批的明细
		public bool delete_panDianDetail(int  panDianID)
		{
			// Removes every detail row of one batch; the PanDianDetailID > 0 clause restricts
			// deletion to rows with positive keys.
			string strSql = "delete from panDianDetail where  PanDianPiID = " + panDianID + " and PanDianDetailID  > 0";
	
			return dbFunction.ExecuteSQL(strSql);
		}
		#endregion

		#region 根据明细条件取得明细
		// 取得盘点批对应的盘点明细
		public DataSet query_PanDian_Detail(string cond)
		{
			// The inner join drops detail rows whose product is missing, while the left joins keep
			// rows lacking categories; ChaYiShuLiang is returned twice, and PiCiChaYi and
			// PiCiBeiZhu start as 0 and empty.
			string strSql = "select PanDianDetailID, [edit_商品编号] = ShangPinBianHao, [edit_商品名称] = ShangPinMingCheng,[edit_规格]=ShangPinGuiGe," +
				"[edit_大类] = isnull(ShangPinDaLei,''),[edit_小类] = isnull(ShangPinXiaoLei,'')," +
				"[edit_批号] = PiHao, UnitsCode = convert(decimal(18,2),UnitsCode), AreaCode = convert(decimal(18,2),AreaCode), [edit_厂家]=ShangPinChangJia," +
				"[edit_系统库存量]=isnull(KuCunShuLiang,0),[edit_盘点数量]=convert(decimal(18,2),ISNULL(PanDianShuLiang,0)),[edit_差异数量] = convert(decimal(18,2),isnull(ChaYiShuLiang,0)),ChaYiShuLiang as PanDianCha," +
				"[edit_操作员]=CaoZuoYuan,[edit_进价]=convert(decimal(18,2),ISNULL(KuCunJinJia,0)),[edit_售价]=convert(decimal(18,2),ISNULL(KuCunShouJia,0)),[edit_单位]=ZhongLiangDanWei," +
				"PanDianPiID, pd.ShangPinID,PiCiKuCunLiang,0 as PiCiChaYi,'' as PiCiBeiZhu,KuCunJinJia ,KuCunShouJia " +
				" from PanDianDetail pd inner join ShangPin sp on pd.ShangPinID = sp.ShangPinID " +
				" LEFT JOIN ShangPinDaLei s1 ON sp.ShangPinDaLeiID=s1.ShangPinDaLeiID" +
				" LEFT JOIN ShangPinXiaoLei s2 ON sp.ShangPinXiaoLeiID=s2.ShangPinXiaoLeiID" +
				" WHERE " +cond;
			return dbFunction.GetDataSet(strSql);
		}
		#endregion

		#region 累加盘点数量
		public bool update_累加盘点数量(o_PanDianDetail panDeianDetail)
		{
			// Adds the given 盘点数量 to both PanDianShuLiang and ChaYiShuLiang, so the difference
			// moves by the same step: stock 10, counted 4, difference -6; adding 3 gives counted
			// 7, difference -3. The operator is overwritten, not accumulated, and quotes in it are
			// doubled.
			string strSql	= "update PanDianDetail set PanDianShuLiang = PanDianShuLiang + " + panDeianDetail.盘点数量.ToString() + ",ChaYiShuLiang = ChaYiShuLiang + " + panDeianDetail.盘点数量.ToString() + ",CaoZuoYuan = '" + (panDeianDetail.操作员 ?? "").Replace("'", "''") + "' where PanDianDetailID = " + panDeianDetail.盘点明细ID.ToString();

			return dbFunction.ExecuteSQL(strSql);
		}
		#endregion
		#endregion

	}
}
