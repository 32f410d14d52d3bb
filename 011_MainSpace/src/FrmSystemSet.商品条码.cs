/*
 * Loads the stored goods barcode rule into the settings form's controls: date format, digit length
 * from 4 to 16, fixed text and the two option checkboxes. It then disables those controls when
 * automatic barcode generation is off.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Runtime.Remoting.Contexts;
using Common;
using Parameters;
using Frame;
namespace MainSpace{
	public partial class FrmSystemSet:FrmBaseFrame{
		private void init_商品条码(){
			Dictionary<string,string> DICT=Biz_Goods条码规则.get_商品规则();
			DateTime 当前日期=DateTime.Now;
			// Each option shows January 1 of the current year in its format, e.g. 2024 gives
			// "2024", "202401", "2401". The format string is the value compared with the stored
			// rule.
			DateTime T日期=Convert.ToDateTime(当前日期.Year+"-01-01");
			cb_日期.Items.Add(new DictionaryEntry(T日期.ToString("yyyy"),"yyyy"));
			cb_日期.Items.Add(new DictionaryEntry(T日期.ToString("yyyyMM"),"yyyyMM"));
			cb_日期.Items.Add(new DictionaryEntry(T日期.ToString("yyMM"),"yyMM"));
			DictionaryEntry ET;
			for(int i=0; i<cb_日期.Items.Count; i++){
				ET=(DictionaryEntry)cb_日期.Items[i];
				if(ET.Value.ToString()==DICT["日期文字"]){
					cb_日期.SelectedItem=ET;
				}
			}
			// Falls back to the first format when the stored value matches none.
			if(cb_日期.SelectedItem==null){
				cb_日期.SelectedIndex=0;
			}
			for(int ch=4; ch<=16; ch++){
				cb_数字位数.Items.Add(new DictionaryEntry(ch.ToString(),ch.ToString()));
			}
			// There is no fallback here, so a stored length outside 4–16 leaves nothing selected.
			for(int i=0; i<cb_数字位数.Items.Count; i++){
				ET=(DictionaryEntry)cb_数字位数.Items[i];
				if(ET.Value.ToString()==DICT["长度"]){
					cb_数字位数.SelectedItem=ET;
				}
			}
			// Single quotes are stripped from the stored fixed text before display.
			txt_固定文字.Text=DICT["固定文字"].Replace("'","");
			chk_日期文字.Checked=bool.Parse(DICT["日期文字选中"]);
			chk_固定数字或字母.Checked=bool.Parse(DICT["固定文字选中"]);
			cb_商品自动生成条码.Checked=global_Set.is_商品条码生成;
			if((cb_商品自动生成条码.Checked)==false){
				chk_日期文字.Enabled=false;
				chk_固定数字或字母.Enabled=false;
				cb_日期.Enabled=false;
				txt_固定文字.Enabled=false;
				cb_数字位数.Enabled=false;
				label22.Enabled=false;
			}
		}
	}
}
