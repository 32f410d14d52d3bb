/*
 * Turns the first table of a DataSet into an array of row objects, each filled by its own Mapping
 * call; null, table-less or empty input makes Mapping return false and leaves objs unchanged.
 */
using System.Data;

 
namespace Parameters
{
    public class os_Soldalix_InNew
    {
        #region 属性


        public o_Soldalix_InNew[] objs;
        /// <summary>
        /// Set true only by Mapping when rows exist, and never reset to false.
        /// </summary>
        public bool isValid;

        #endregion

        #region 构造函数


        public os_Soldalix_InNew ()
        {
            isValid = false ;
        }

        #endregion

        #region 方法


        public bool Mapping ( DataSet ds )
        {
            if ( ds == null )
            {
                return false;
            }
            else if ( ds.Tables.Count == 0 )
            {
                return false ;
            }
            else if ( ds.Tables [ 0 ].Rows.Count >= 1 )
            {
                isValid = true ;
            }
            else
            {
                return false ;
            }
            
            DataTable dt = ds.Tables [ 0 ] ;
            // One element per row, so objs[i] maps dt.Rows[i]; other tables are ignored.
            objs = new o_Soldalix_InNew [ dt.Rows.Count ] ;

            for ( int i = 0 ; i < dt.Rows.Count ; i ++ )
            {
                objs [ i ] = new o_Soldalix_InNew () ;
                objs [ i ].Mapping ( dt.Rows [ i ]  ) ;
            }

            return true ;
        }



        #endregion
    }
}
