/*
 * Carries the caption, function name and two window-mode flags for a control; new instances start
 * with empty strings, MDI on and modal off.
 */
using System;

namespace Frame
{
    public class ControlParameters
    {
        //创建ForModel控件由工厂类赋值后的参数集
        public String Caption;
        public string FunctionName;
        public bool isModalWindow;        //是否为窗口模式  false为借位模式
        public bool isMdiWindow;
        public ControlParameters()
        {
            Caption = "";
            FunctionName = "";
            isMdiWindow = true;
        }
    }
}
