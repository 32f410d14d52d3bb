/*
 * Checks the cloud-backup account settings and records whether today's cloud backup has succeeded.
 * Every check reads shared values in global_Set. In rented-server mode the card and password
 * settings are comma-separated lists, and the success record is a comma-separated list of
 * "name|date" pairs covering several databases. Otherwise each setting is a single value. The
 * TextBox overload asks Biz_Common for the rented databases and checks each one through the string
 * overload. save_本地配置文件_云备份成功日期 writes today's date with the same "yyyMMdd" format and persists
 * it, so later checks match.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Security.Policy;
using System.Diagnostics.Eventing.Reader;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Data.SqlTypes;
using System.Web.Services;

namespace service_Manage///服务端
{
    public class Class_云备份参数管理//云备份时需保持当前参数一致性
    {
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static string Check_检查必备参数_云备份( )    //第三阶段，安装 完后帐号检测.
        {
            string info = "";

			if ( !global_Set.Is_启用服务_云备份 )
				return "";

			if ( global_Set.is_租用服务器模式 )
			{
				string [ ] aa = global_Set.Cloud_卡号.Split( ',' );
				string [ ] bb = global_Set.Cloud_密码.Split( ',' );

				// Reads entries from index 1 onward and skips the first entry of each list, so the
				// password list must have at least as many entries as the card list. It stops at
				// the first non-empty message.
				for ( int i = 0 ; i < aa.Length - 1 ; i++ )
				{
					info = Check_卡号填写( aa [ i + 1 ], bb [ i + 1 ] );
					if ( info != "" )
						break;
				}
				if ( info != "" )
					return info;
			}
			else
			{
				//帐号填写规则：.

				info = Check_卡号填写( global_Set.Cloud_卡号, global_Set.Cloud_密码 );
				if ( info != "" )
				{ return info; }
			}

            // This runs only after the account checks pass. An empty database name, or one that
            // contains the marker string, means installation is not finished.
            if ( global_Set.sIniDataBase.Trim( ) == "" || global_Set.sIniDataBase.Contains( "<unreadable>" ) )    //安装未完成.
            {
                return "安装服务端未完成";
            };
            return info;
        }

      [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        static string Check_卡号填写( object str_卡号 , object str_密码)      //外部也引用.
        {
            if ( global_Set.is_租用服务器模式 )
            {
                return "";
            }

            //判断帐号必输
            if ( ( string )str_卡号 == "" )
            {
                return "帐号密码必输";
            }
            else if ( ( string )str_密码 == "" )
            {
                return "帐号密码必输";
            }

            //其它查验
            return "";
        }

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        //检测当前是否已经成功做了当日 云备份.
        public static bool Is_当前成功完成了云备份( System.Windows.Forms.TextBox ctrl_显示 , ref string err_检测过程中出错了 )
        {
            err_检测过程中出错了 = "";

            if ( global_Set.is_租用服务器模式 )	//租用服务器.
            {
                var list = Biz_Common.Query_租用外网服务器_数据库帐套名列表( global_Set.int_ServerRentID );

                // A null or empty database list counts as a failed check, and the message is shown
                // in the text box.
                if ( list == null || list.Count < 1 )
                {
                    err_检测过程中出错了 = "查询数据库帐套失败!";
                    CommonX.Write_显示信息_换行( ctrl_显示 , err_检测过程中出错了 );
                    return false;
                }

                // Every rented database must have today's date. The first one that does not
                // returns false.
                foreach ( var row in list )
                {
                    if ( Is_当前成功完成了云备份( row.DBName ) == false )
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return Is_当前成功完成了云备份( global_Set.sIniDataBase );
            }
        }

        //检测当前是否已经成功做了当日 云备份.
        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static bool Is_当前成功完成了云备份( string str_数据库名 )
        {
            //存储在日期.
            //格式如下： 帐套名|20200403,帐套名|20200403

            if ( global_Set.is_租用服务器模式 ) //租线服务器.
            {
                Dictionary<string , string> dic_temp = new Dictionary<string , string>( );
                // Trimming the commas at both ends removes the leading comma that the save method
                // writes. Entries without a '|' are skipped by the length check.
                string array = global_Set.Cloud_最新成功云备份日期.Trim( new char [ ] { ',' } );

                string [ ] tempArray = array.Split( new char [ ] { ',' } );
                for ( int i = 0 ; i < tempArray.Length ; i++ )
                {
                    string [ ] tempArray2 = tempArray [ i ].Split( new char [ ] { '|' } );

                    if ( tempArray2.Length >= 2 )
                    {
                        string str_数据库 = tempArray2 [ 0 ];
                        string str_日期 = tempArray2 [ 1 ];

                        // A database name repeated in the stored string makes Dictionary.Add
                        // throw. For example, "A|20200403,B|20200403" gives {A: 20200403, B:
                        // 20200403}.
                        dic_temp.Add( str_数据库 , str_日期 );
                    }
                }
                string str_value_cloud = "";

                if ( false == dic_temp.TryGetValue( str_数据库名 , out str_value_cloud ) )
                {
                    return false;
                }


                string str_yyMMdd_cloud = str_value_cloud;


                // "yyy" gives the full year, so 3 April 2020 becomes "20200403". This uses the
                // same format that the save method writes.
                string str_yyMMdd_today =DateTime.Today.ToString( "yyyMMdd" );



                if ( str_yyMMdd_cloud == str_yyMMdd_today )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else  //本机器.
            {
                // In local mode the whole setting is one date, and the database name is not used.
                return global_Set.Cloud_最新成功云备份日期 == DateTime.Today.ToString( "yyyMMdd" );
            }
        }

        [System.Runtime.CompilerServices.MethodImpl( System.Runtime.CompilerServices.MethodImplOptions.NoInlining )]
        public static bool save_本地配置文件_云备份成功日期( string str_数据库帐套名称 )
        {
            Dictionary<string , string> dic_temp = new Dictionary<string , string>( );
            //先取出...

            if ( global_Set.is_租用服务器模式 ) //租线服务器.
            {
                string array = global_Set.Cloud_最新成功云备份日期.Trim( new char [ ] { ',' } );

                string [ ] tempArray = array.Split( new char [ ] { ',' } );
                for ( int i = 0 ; i < tempArray.Length ; i++ )
                {
                    string [ ] tempArray2 = tempArray [ i ].Split( new char [ ] { '|' } );

                    if ( tempArray2.Length >= 2 )
                    {
                        string str_数据库 = tempArray2 [ 0 ];
                        string str_日期 = tempArray2 [ 1 ];

                        dic_temp.Add( str_数据库 , str_日期 );
                    }
                }

                string str_value_cloud = "";

                // Adding a missing name and overwriting an existing one both leave exactly one
                // entry per database, set to today's date.
                if ( false == dic_temp.TryGetValue( str_数据库帐套名称 , out str_value_cloud ) )
                {
                    dic_temp.Add( str_数据库帐套名称 , DateTime.Today.ToString( "yyyMMdd" ) );
                }
                else
                {
                    dic_temp [ str_数据库帐套名称 ] = DateTime.Today.ToString( "yyyMMdd" );
                }

                string str_value = "";



                // Every pair gets a leading comma. Saving B on 5 April 2020 over "A|20200403"
                // gives ",A|20200403,B|20200405", and the read side trims that comma.
                foreach ( var item in dic_temp )
                {
                    str_value += ",";

                    str_value += item.Key + "|" + item.Value;
                }

                global_Set.Cloud_最新成功云备份日期 = str_value;
                // The result reports whether the local settings were saved.
                return global_Set.SaveAll_LocalSetting( );
            }
            else  //本机器.
            {
                // Local mode overwrites the whole value and ignores the database name.
                global_Set.Cloud_最新成功云备份日期 = DateTime.Today.ToString( "yyyMMdd" );
                return global_Set.SaveAll_LocalSetting( );
            }
        }
    }
}
