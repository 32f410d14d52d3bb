/*
 * Static entry points for records handled by db_Files. Each method creates its own db_Files,
 * passes its arguments through and returns the result, so nothing is kept between calls. The query
 * methods take the DataSet that db_Files returns and convert it with os_Files.Mapping. They return
 * null when Mapping reports false, so callers must check for null rather than for an empty
 * collection.
 */
using System.Data.SqlClient;
using Parameters;
using System.Data;

namespace Parameters
{
    public class biz_Files
    {
        /// <summary>
        /// Every member is static, so an instance carries no state and is never needed to call
        /// them.
        /// </summary>
        public biz_Files()
        {
        }

        /*-------------------------------------------------------------
        *-增加记录， 如果增加成功，则返回：true ，否则为：false
        *-------------------------------------------------------------*/
        public static bool Add(o_Files obj1)
        {
            // A new db_Files is made on each call, so two calls share no db_Files instance.
            db_Files db1 = new db_Files();
            return db1.Insert(obj1);
        }

        /*-----------------------------------------------------------------
        *-增加记录， 如果增加成功，则返回：true ，否则为：false，
        * 并返回自动生成标识(例如 ID )的值；
        *-----------------------------------------------------------------*/
        public static bool Add(o_Files obj1, ref int autoID)
        {
            db_Files db1 = new db_Files();
            // autoID is passed by ref, so whatever db1.Insert assigns to it lands in the caller's
            // variable.
            return db1.Insert(obj1, ref autoID);
        }


        /*-------------------------------------------------------------
        *--修改记录。 如果修改成功，则返回：true ，否则为：false
        *-------------------------------------------------------------*/
        public static bool Modify(o_Files obj1)
        {
            db_Files db1 = new db_Files();
            return db1.Update(obj1);
        }

        /*-----------------------------------------------------------------
        *--修改记录。 如果修改成功，则返回：true ，否则为：false
        *--fieldList：字段列表，以逗号分隔。例如“ID,column1,column2”  
        *-----------------------------------------------------------------*/
        public static bool Modify(o_Files obj1, string fieldList)
        {
            db_Files db1 = new db_Files();
            // fieldList is handed on unchanged; this method does not check or trim it.
            return db1.Update(obj1, fieldList);
        }

        /*------------------------------------------------------------------
        *--修改记录。 如果修改成功，则返回：true ，否则为：false；
        *    并返回自动生成标识(例如 ID )的值；
        *-----------------------------------------------------------------*/
        public static bool Modify(o_Files obj1, ref int autoID)
        {
            db_Files db1 = new db_Files();
            // Like the Add overload, any value db1.Update writes into autoID reaches the caller's
            // variable.
            return db1.Update(obj1, ref autoID);
        }

        /* -------------------------------------------------------
         * -- 只能根据唯一键值来执行删除
         * -------------------------------------------------------*/
        public static bool Delete(string str_FileID)
        {
            db_Files db1 = new db_Files();
            // The key is passed on as a string with no conversion or validation here.
            return db1.Delete(str_FileID);
        }

        /*--------------------------------------------------------
        * -- 查询全部， 如果没有值，则返回 null， 否则按照实体类返回对象
        *-------------------------------------------------------*/
        public static os_Files QueryAll()
        {
            db_Files db1 = new db_Files();
            DataSet ds = db1.SelectAll();

            os_Files objs1 = new os_Files();
            // When Mapping returns false, the caller gets null instead of an os_Files with an
            // empty objs array.
            if (objs1.Mapping(ds))
                return objs1;
            return null;
        }

        /*-----------------------------------------------------
        * -- 根据唯一键值查询，如果没有值，则返回 null， 
        * 否则按照实体类返回对象
        *----------------------------------------------------*/
        public static o_Files Query_oByID(string str_FileID)
        {
            db_Files db1 = new db_Files();
            DataSet ds = db1.SelectByID(str_FileID);

            os_Files objs1 = new os_Files();
            // Only objs[0], the first mapped row, is returned; any further rows in the DataSet are
            // dropped.
            if (objs1.Mapping(ds))
                return objs1.objs[0];
            return null;
        }

        /*---------------------------------------------------------------
        * -- 根据传入的条件查询，如果没有值，则返回 null， 否则按照实体类返回对象
        * -- 该条件中不能存在关键字：where， 如 conf_ID >= 10 and conf_ID <= 20
        *---------------------------------------------------------------*/
        public static o_Files Query_oByCond(string cond)
        {
            db_Files db1 = new db_Files();
            DataSet ds = db1.SelectByCond(cond);

            os_Files objs1 = new os_Files();
            // If cond matches several rows, only the first is returned, so the result depends on
            // the row order SelectByCond produces.
            if (objs1.Mapping(ds))
                return objs1.objs[0];
            return null;
        }


        /*--------------------------------------------------------------
        * -- 根据传入的条件查询，如果没有值，则为空；否则按照实体类返回。
        *--------------------------------------------------------------*/
        public static os_Files Query_osByCond(string cond)
        {
            db_Files db1 = new db_Files();
            DataSet ds = db1.SelectByCond(cond);


            os_Files objs1 = new os_Files();
            // Same query as Query_oByCond, but the whole mapped collection is returned instead of
            // its first element.
            if (objs1.Mapping(ds))
                return objs1;
            return null;
        }

    
    }
}
