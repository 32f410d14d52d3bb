/*
 * Static helpers for Frm_MdbManage, each of which casts object-typed arguments to a concrete type
 * and makes a single call into WinForms, DevComponents, System.IO, System.Diagnostics or project
 * classes such as global_Set and DBCommonObject. Reference results come back typed as object, so
 * callers cast them again or pass them straight into another helper, for example GetGridRows into
 * AddGridRow and then GetGridRow. No helper holds state of its own; shared state lives in the
 * statics they touch, such as global_Set.DB_备份路径 and Control.CheckForIllegalCrossThreadCalls. A
 * wrong runtime type throws InvalidCastException at the cast, while a null passes a reference cast
 * and fails only when a member is used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using Frame;
using Frame.Properties;
using System.IO;
using System.Diagnostics;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Frame.Database
{
	public partial class Frm_MdbManage : FrmBaseFrame
	{
        /// <summary>
        /// NoInlining keeps each helper a separate call that the JIT may not fold into its caller;
        /// every method here carries it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime()
        {
            // Takes no arguments and returns nothing; its only effect is whatever
            // cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.PVbs8I1zWTQjJ does.
            cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.PVbs8I1zWTQjJ();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetString(int id)
        {
            // Passes the integer id through unchanged and returns that call's result as object, so
            // callers cast it to the type they expect.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            // string.Concat treats a null element as empty, so Concat2(null, "x") yields "x"; a
            // non-string argument throws at the cast.
            return string.Concat(new string[] { (string)first, (string)second });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCheckForIllegalCrossThreadCalls(bool value)
        {
            // This static property applies to every control in the process; with false, touching a
            // control from a worker thread is not reported by the WinForms check.
            Control.CheckForIllegalCrossThreadCalls = value;
        }

        /// <summary>
        /// With false, a later SetGridDataSource adds no columns, and only columns already on the
        /// grid whose DataPropertyName matches a field show data.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetBackupPath()
        {
            // Reads the shared static setting, so a value stored by SetBackupPath is seen here and
            // by any other code reading global_Set.DB_备份路径.
            return global_Set.DB_备份路径;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DirectoryExists(object path)
        {
            // Directory.Exists returns false rather than throwing for null, empty or malformed
            // paths and for paths it cannot access.
            return Directory.Exists((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CreateDirectory(object path)
        {
            // Returns whatever MySystem.do_创建目录 reports; the path is only cast to string, not
            // checked here.
            return MySystem.do_创建目录((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackupPath(object path)
        {
            // Writes the shared static; whether it is persisted depends on a later save call such
            // as SaveServerSetting or SaveLocalSetting.
            global_Set.DB_备份路径 = (string)path;
        }

        /// <summary>
        /// Constant results, usable where a bool-returning call is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReturnFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveServerSetting()
        {
            // Returns the bool from global_Set.SaveAll_ServerSetting unchanged.
            return global_Set.SaveAll_ServerSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringEquals(object left, object right)
        {
            // String == compares values ordinally, so two distinct instances holding "a" are equal
            // and null == null is true.
            return (string)left == (string)right;
        }

        /// <summary>
        /// Casts to the DevComponents TabItem, so a plain WinForms TabPage fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemVisible(object item, bool value)
        {
            ((DevComponents.DotNetBar.TabItem)item).Visible = value;
        }

        /// <summary>
        /// Raises the item's click as if the user had clicked it, so its Click handlers run
        /// synchronously before this returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformItemClick(object control)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).PerformClick();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object control, bool value)
        {
            ((Control)control).Enabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            // As with Concat2, null parts count as empty: Concat3("a", null, "c") gives "ac".
            return string.Concat(new string[] { (string)first, (string)second, (string)third });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            // Modal: blocks the calling thread until the box is dismissed and returns the button
            // pressed, which is OK here since no buttons are given.
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDirectoryFiles(object directory, object pattern)
        {
            // Returns FileInfo[] filtered by a wildcard pattern such as "*.mdb";
            // DirectoryInfo.GetFiles throws DirectoryNotFoundException if the folder is missing.
            return ((DirectoryInfo)directory).GetFiles((string)pattern);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            // Local time, so results shift with the machine's time zone and daylight saving.
            return DateTime.Now;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFileSystemName(object info)
        {
            // Name has no directory part: for C:\bak\a.mdb it returns "a.mdb".
            return ((FileSystemInfo)info).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetStringLength(object text)
        {
            // A null argument casts fine but throws NullReferenceException on .Length.
            return ((string)text).Length;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Substring2(object text, int start, int length)
        {
            // Throws ArgumentOutOfRangeException when start + length exceeds the length, so
            // Substring2("abc", 1, 5) fails while Substring2("abc", 1, 2) gives "bc".
            return ((string)text).Substring(start, length);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int CompareStrings(object left, object right)
        {
            // Culture-sensitive ordering; any string compares greater than null, so
            // CompareStrings("a", null) is positive.
            return ((string)left).CompareTo((string)right);
        }

        /// <summary>
        /// For a FileInfo, Delete does not throw when the file is already gone; a DirectoryInfo
        /// must be empty or it throws IOException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFileSystemInfo(object info)
        {
            ((FileSystemInfo)info).Delete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return string.Concat(new string[] { (string)first, (string)second, (string)third, (string)fourth });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFilesByPattern(object path, object pattern)
        {
            // Unlike GetDirectoryFiles this returns string[] of paths built from the given path,
            // and throws if the directory does not exist.
            return Directory.GetFiles((string)path, (string)pattern);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatArray(object parts)
        {
            // The argument must be a string[] itself; an object[] holding strings fails the cast.
            return string.Concat((string[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object BackupAccess(object source, object target)
        {
            // Forwards to DBCommonObject.BackupAccess with source first and target second,
            // returning its result as object.
            return DBCommonObject.BackupAccess((string)source, (string)target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetExceptionMessage(object exception)
        {
            // Only Message is read; the inner exception and stack trace are dropped.
            return ((Exception)exception).Message;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteSqlLog(object text, SqlLogType SqlType)
        {
            // Forwards the text and SqlLogType unchanged to SaveLog.Write_Sql.
            SaveLog.Write_Sql((string)text, SqlType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRows(object grid)
        {
            // Returns the live collection, so rows added through AddGridRow appear in the grid at
            // once.
            return ((DataGridView)grid).Rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearGridRows(object rows)
        {
            ((DataGridViewRowCollection)rows).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFiles(object path)
        {
            // Returns every file in the folder with no pattern, as full paths built from the given
            // path.
            return Directory.GetFiles((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetCreationTime(object info)
        {
            // Local creation time; on a copied file it is the time of the copy, not of the source
            // file.
            return ((FileSystemInfo)info).CreationTime;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int LastIndexOfChar(object text, char value)
        {
            // Returns -1 when the character is absent; for "db.bak.mdb" and '.' it returns 6, and
            // SubstringFrom with 7 then yields "mdb".
            return ((string)text).LastIndexOf(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object text, int start)
        {
            // A start equal to the length returns "", so SubstringFrom(-1 + 1) on a string with no
            // match returns the whole string.
            return ((string)text).Substring(start);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ToUpper(object text)
        {
            // Uses the current culture's casing rules.
            return ((string)text).ToUpper();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddGridRow(object rows)
        {
            // Returns the index of the new row, which GetGridRow uses to fetch it; throws
            // InvalidOperationException on a data-bound grid.
            return ((DataGridViewRowCollection)rows).Add();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGridRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByName(object cells, object columnName)
        {
            // The key is a column name; an unknown name makes the indexer throw ArgumentException.
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object comboBox)
        {
            // Returns the combo's ObjectCollection, which GetComboItemCount, ClearComboItems and
            // AddComboItem cast back to ComboBox.ObjectCollection.
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)comboBox).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetComboItemCount(object items)
        {
            return ((ComboBox.ObjectCollection)items).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetText(object control)
        {
            return ((Control)control).Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfString(object text, object value)
        {
            // Culture-sensitive search returning -1 when absent and 0 for an empty search string.
            return ((string)text).IndexOf((string)value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearComboItems(object items)
        {
            ((ComboBox.ObjectCollection)items).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            // Returns the index the item was stored at; a combo with a DataSource set refuses
            // direct Add.
            return ((ComboBox.ObjectCollection)items).Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDatabaseNameList(object path)
        {
            // Forwards to Get_数据库名称列表 on this class and returns its result as object.
            return Get_数据库名称列表((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboDataSource(object comboBox, object dataSource)
        {
            ((ComboBox)comboBox).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimChars(object text, object trimChars)
        {
            // Trims only the given characters from both ends; a null array falls back to trimming
            // whitespace.
            return ((string)text).Trim((char[])trimChars);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SplitString(object text, object separators)
        {
            // Adjacent separators give empty entries: "a,,b" split on ',' yields "a", "", "b".
            return ((string)text).Split((char[])separators);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal; the form's DialogResult becomes the return value once it closes.
            return ((Form)form).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsValidDatabaseName(object name)
        {
            // Returns the bool from MyString.IsOk_数据库名称 for the name cast to string.
            return MyString.IsOk_数据库名称((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FileExists(object path)
        {
            // File.Exists returns false for directories, null or invalid paths, and when access is
            // denied.
            return File.Exists((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithCaption(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            // Lets the caller compare the returned DialogResult, for example Yes or OK, against
            // the buttons offered.
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetGridRowCount(object grid)
        {
            // RowCount includes the new-row placeholder when users may add rows.
            return ((DataGridView)grid).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRows(object grid)
        {
            return ((DataGridView)grid).SelectedRows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetCollectionCount(object collection)
        {
            // Accepts any BaseCollection, such as the DataGridViewSelectedRowCollection returned
            // by GetSelectedRows.
            return ((BaseCollection)collection).Count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedRow(object rows, int index)
        {
            // Selected-row order follows selection order, not grid order.
            return ((DataGridViewSelectedRowCollection)rows)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellByIndex(object cells, int index)
        {
            return ((DataGridViewCellCollection)cells)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DeleteAccess(object path)
        {
            // Returns the bool from DBCommonObject.DeleteAccess for the path cast to string.
            return DBCommonObject.DeleteAccess((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDbFunction()
        {
            // Reads the static base_db.dbFunction field; each caller gets that same object.
            return base_db.dbFunction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseConnection(object connection)
        {
            ((IDbConnection)connection).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CompactAccess(object path)
        {
            // Forwards the path to DBCommonObject.CompactAccess and returns nothing.
            DBCommonObject.CompactAccess((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ReadConnectXml(object message)
        {
            return ((ConnectMsg)message).Read_XML_File();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InitConnect(object connect, object message)
        {
            // Takes the same ConnectMsg type that ReadConnectXml fills and passes it to
            // DBConnect.IniConnect, returning its bool.
            return ((DBConnect)connect).IniConnect((ConnectMsg)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object control)
        {
            // -1 means nothing is selected.
            return ((ListControl)control).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object grid)
        {
            // Null when the grid has no current cell.
            return ((DataGridView)grid).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RecoverAccess(object source, object target)
        {
            // Mirrors BackupAccess: source first, target second, result returned as object.
            return DBCommonObject.RecoverAccess((string)source, (string)target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetExitCode()
        {
            // Environment.ExitCode is 0 unless code has set it, so ExitProcess(GetExitCode()) ends
            // with 0 by default.
            return Environment.ExitCode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExitProcess(int exitCode)
        {
            // Environment.Exit ends the process at once; forms are not closed through their normal
            // close path, and nothing after this call runs.
            Environment.Exit(exitCode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SaveLocalSetting()
        {
            return global_Set.SaveAll_LocalSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object StartProcess(object fileName)
        {
            // The name can be a file or document opened through the shell; Process.Start may
            // return null when no new process is started.
            return Process.Start((string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDrives()
        {
            // Returns DriveInfo[]; GetDriveType and GetDriveName each read one element.
            return DriveInfo.GetDrives();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DriveType GetDriveType(object drive)
        {
            return ((DriveInfo)drive).DriveType;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDriveName(object drive)
        {
            // Name is the root such as "C:\", with a trailing backslash.
            return ((DriveInfo)drive).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object control, int index)
        {
            ((ListControl)control).SelectedIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBackgroundImage(object control, object image)
        {
            ((Control)control).BackgroundImage = (Image)image;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceManager()
        {
            // Reads the shared ResourceManager from the project's Resources class.
            return Resources.ResourceManager;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetResourceObject(object manager, object name)
        {
            // GetObject returns null for an unknown name, and SetBackgroundImage accepts that
            // null, which clears the image.
            return ((ResourceManager)manager).GetObject((string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunWorker(object worker)
        {
            ((BackgroundWorker)worker).RunWorkerAsync();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Sleep(int milliseconds)
        {
            // Blocks the calling thread; on the UI thread the window stops repainting for that
            // long.
            Thread.Sleep(milliseconds);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddProgressValue(object progressForm, int MaxValue, int myValue)
        {
            ((Frm_进度条)progressForm).AddValue(MaxValue, myValue);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshControl(object control)
        {
            ((Control)control).Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetInitialDirectory(object dialog, object path)
        {
            ((FileDialog)dialog).InitialDirectory = (string)path;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilter(object dialog, object filter)
        {
            ((FileDialog)dialog).Filter = (string)filter;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilterIndex(object dialog, int index)
        {
            ((FileDialog)dialog).FilterIndex = index;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRestoreDirectory(object dialog, bool value)
        {
            ((FileDialog)dialog).RestoreDirectory = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDialogFileName(object dialog)
        {
            // Empty when the user cancelled, so check ShowCommonDialog's result before using it.
            return ((FileDialog)dialog).FileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetLogicalDrives()
        {
            // Returns string[] of roots like "C:\"; unlike GetDrives it holds no type information.
            return Environment.GetLogicalDrives();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsWorkerBusy(object worker)
        {
            return ((BackgroundWorker)worker).IsBusy;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DoEvents()
        {
            // Runs pending window messages on the current thread, so event handlers, including
            // re-entrant clicks, can run inside the caller's loop.
            Application.DoEvents();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringNotEquals(object left, object right)
        {
            // Ordinal value comparison, the inverse of StringEquals.
            return (string)left != (string)right;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunWorkerWithArgument(object worker, object argument)
        {
            ((BackgroundWorker)worker).RunWorkerAsync(argument);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWorkArgument(object args)
        {
            // Null when the worker was started by RunWorker without an argument.
            return ((DoWorkEventArgs)args).Argument;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ToInt(object value)
        {
            // Forwards to DataType.int_from_obj and returns its int.
            return DataType.int_from_obj(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartupPath()
        {
            // The folder of the executable, without a trailing backslash.
            return Application.StartupPath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DeleteFile(object path)
        {
            // File.Delete does not throw when the file is absent, but does when it is read-only or
            // in use.
            File.Delete((string)path);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CopyFile(object source, object target, bool overwrite)
        {
            // With overwrite false, an existing target throws IOException.
            File.Copy((string)source, (string)target, overwrite);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetStartInfo(object process)
        {
            // StartInfo settings take effect only if made before the process is started.
            return ((Process)process).StartInfo;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartFileName(object startInfo, object fileName)
        {
            ((ProcessStartInfo)startInfo).FileName = (string)fileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartArguments(object startInfo, object arguments)
        {
            ((ProcessStartInfo)startInfo).Arguments = (string)arguments;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseShellExecute(object startInfo, bool value)
        {
            ((ProcessStartInfo)startInfo).UseShellExecute = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRedirectStandardInput(object startInfo, bool value)
        {
            ((ProcessStartInfo)startInfo).RedirectStandardInput = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRedirectStandardOutput(object startInfo, bool value)
        {
            ((ProcessStartInfo)startInfo).RedirectStandardOutput = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRedirectStandardError(object startInfo, bool value)
        {
            ((ProcessStartInfo)startInfo).RedirectStandardError = value;
        }
	}
}
