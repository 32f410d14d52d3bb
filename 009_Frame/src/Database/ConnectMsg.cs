/*
 * Holds database connection settings and turns them into a connection string. Read_XML_File fills
 * the instance from global_Set, and Copy duplicates every field into a new object.
 * getConnectString takes one of two paths. When global_Set.isAccessDatabase is set, it builds a
 * string for a local file under the application start path. Otherwise it joins the login,
 * password, server, instance and database fields.
 */
using System.IO;
using System.Runtime.CompilerServices;

namespace Frame.Database
{
	public class ConnectMsg
	{
		public string sLoginName;
		public string sPassword;
		public string sServerName;
		public string sIniDataBase;
		public Type_IP获取方式 type_IP获取方式;
		public string str_新海账号;
		public string str_新海密码;
		public string str_实例名或端口号;
		public int int_新海通道_端口号;
		public int int_连接数据库超时_秒;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConnectMsg()
		{
			this.sLoginName = "";
			this.sPassword = "";
			this.sServerName = "";
			this.sIniDataBase = "";
			this.str_新海账号 = "";
			this.str_新海密码 = "";
			this.str_实例名或端口号 = "";
			this.int_新海通道_端口号 = 0;
			this.type_IP获取方式 = Type_IP获取方式.通过主机名称;
			this.int_连接数据库超时_秒 = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string getConnectString()
		{
			string c = global_Set.AppStartPath + ConnectMsg.GetString(68326);
			string e = "";
			if (global_Set.isAccessDatabase)
			{
				string g = ConnectMsg.GetString(175956) + '@' + ConnectMsg.GetString(175962);
				g = g + ConnectMsg.GetString(175968);
				// IsAccessExists may replace global_Set.sIniDataBase, so the path on the next line
				// must be built after this check. If no file is found, the result is an empty
				// string.
				if (!this.IsAccessExists())
				{
					return e;
				}
				string i = c + global_Set.sIniDataBase + ConnectMsg.GetString(175978);
				// If the type matches neither value, e stays empty but the fields below are still
				// overwritten.
				if (global_Set.str_单机数据库类型 == ConnectMsg.GetString(175990))
				{
					e = ConnectMsg.GetString(176006) + i;
				}
				if (global_Set.str_单机数据库类型 == ConnectMsg.GetString(6364))
				{
					e = ConnectMsg.GetString(12222) + i + ConnectMsg.GetString(176034) + g;
				}
				// This changes the instance: sIniDataBase ends up holding the full file path
				// rather than the database name.
				this.sServerName = "";
				this.sIniDataBase = i;
				return e;
			}
			string[] m = new string[10];
			m[0] = ConnectMsg.GetString(175708);
			m[1] = this.sPassword;
			m[2] = ConnectMsg.GetString(175824);
			m[3] = this.sLoginName;
			m[4] = ConnectMsg.GetString(175846);
			m[5] = this.sServerName;
			// The instance-or-port text is placed straight after the server name with nothing
			// between them.
			m[6] = this.str_实例名或端口号;
			m[7] = ConnectMsg.GetString(175876);
			m[8] = this.sIniDataBase;
			m[9] = ConnectMsg.GetString(175914);
			e = string.Concat(m);
			// A timeout of zero or less adds nothing. A value of 30 appends the 30 between two
			// more fixed fragments.
			if (this.int_连接数据库超时_秒 <= 0)
			{
				return e;
			}
			object[] r = new object[4];
			r[0] = e;
			r[1] = ConnectMsg.GetString(175920);
			r[2] = this.int_连接数据库超时_秒;
			r[3] = ConnectMsg.GetString(175914);
			e = string.Concat(r);
			return e;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool IsAccessExists()
		{
			string c = global_Set.AppStartPath + ConnectMsg.GetString(68326);
			string e = c + global_Set.sIniDataBase + ConnectMsg.GetString(175978);
			if (File.Exists(e))
			{
				return true;
			}
			// Fallback file. When it exists, the shared global_Set.sIniDataBase is overwritten,
			// which affects every later caller.
			e = c + ConnectMsg.GetString(176096);
			if (!File.Exists(e))
			{
				return false;
			}
			global_Set.sIniDataBase = ConnectMsg.GetString(14428);
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Read_XML_File()
		{
			this.sLoginName = global_Set.sLoginName;
			this.sPassword = global_Set.sPassword;
			this.sServerName = global_Set.sServerName;
			this.sIniDataBase = global_Set.sIniDataBase;
			this.str_新海密码 = global_Set.str_新海密码;
			this.str_新海账号 = global_Set.str_新海账号;
			this.str_实例名或端口号 = global_Set.str_实例名或端口号;
			this.int_新海通道_端口号 = global_Set.int_新海通道_端口号;
			try
			{
				// A failed conversion is swallowed, keeping the previous value, which is 通过主机名称 on
				// a fresh instance. The timeout is not read here, and the method always returns
				// true.
				this.type_IP获取方式 = (Type_IP获取方式)biz_Enum.GetType(typeof(Type_IP获取方式), global_Set.str_IP获取方式);
			}
			catch
			{
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConnectMsg Copy(ConnectMsg conMsg)
		{
			// Reads only conMsg and never this instance, so a null argument throws.
			ConnectMsg c = new ConnectMsg();
			c.sLoginName = conMsg.sLoginName;
			c.sPassword = conMsg.sPassword;
			c.sServerName = conMsg.sServerName;
			c.sIniDataBase = conMsg.sIniDataBase;
			c.str_新海密码 = conMsg.str_新海密码;
			c.str_新海账号 = conMsg.str_新海账号;
			c.str_实例名或端口号 = conMsg.str_实例名或端口号;
			c.int_新海通道_端口号 = conMsg.int_新海通道_端口号;
			c.type_IP获取方式 = conMsg.type_IP获取方式;
			c.int_连接数据库超时_秒 = conMsg.int_连接数据库超时_秒;
			return c;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string GetString(int id)
		{
			// Resolves a numeric id to the fixed text used throughout this class.
			return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
