/*
 * Declares the contracts between the main window and its modules. A module implements ICommand and
 * receives the main window as a plain object. The main window offers IInterAction back to modules.
 * In application mode, IGlobalSetCache holds global variables by string key and IWebDBConnectCache
 * hands out a connection for each read.
 */
using System;

namespace Frame
{
    /// <summary>
    /// 模块窗口接口：MainForm 用 Functions.CreateInstance(DllName, ClassName) 创建模块，
    /// 再以 Execute(MainForm, ControlParameters) 显示它（FrmBaseFrame 实现）。
    /// </summary>
    public interface ICommand
    {
        void Execute(Object obj_MainForm, ControlParameters Parameters);
    }

    /// <summary>
    /// 主窗口提供给各模块的交互接口（global_Set.IInteraction）。
    /// </summary>
    public interface IInterAction
    {
        void ShowAction(string ActionType);
        object GetWindows_SelectGoods();
        void RefreshTree_SelectGoods();
    }

    /// <summary>
    /// 应用模式（global_Set.isApp）下保存全局变量的缓存。
    /// </summary>
    public interface IGlobalSetCache
    {
        object Get变量(string key);
        string GetString_变量(string key);
        bool Getbool_变量(string key);
        int GetInt_变量(string key);
        decimal GetDecimal_变量(string key);
        void Add_变量(string key, object value);
        bool Update_变量(string key, object value);
    }
}

namespace Frame.DataBase
{
    /// <summary>
    /// 应用模式下为每次读取提供数据库连接（base_db.dbConnectCache）。
    /// </summary>
    public interface IWebDBConnectCache
    {
        object GetConnect();
    }
}
