/*
 * Holds the data for one step: control name and type, form title, column name, a message with its
 * show time, a property name and value to set, and an event type. getStepType classifies the step
 * from whichever of these fields is filled, and stepType turns that class into a Chinese label.
 */
namespace Frame
{
    public class NativeVo
    {
        private string _contrlName;
        public string contrlName
        {
            get { return _contrlName; }
            set { _contrlName = value; }
        }

        private string _contrlType;
        public string contrlType
        {
            get { return _contrlType; }
            set { _contrlType = value; }
        }

        private string _type;   //每次指令为了参数多态增加的共同类型

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _formTitle;   //窗体标题
        public string formTitle
        {
            get { return _formTitle; }
            set { _formTitle = value; }
        }

        private string _colName;    //数据表字段名
        public string colName
        {
            get { return _colName; }
            set { _colName = value; }
        }

        private int _description_showTime; //步骤描述的停留时间
        public int description_showTime
        {
            get { return _description_showTime; }
            set { _description_showTime = value; }
        }

        private string _description_showMessage; //指示信息内容
        public string description_showMessage
        {
            get { return _description_showMessage; }
            set { _description_showMessage = value; }
        }

        private string _setValue_property;  //控件属性名
        public string setValue_property
        {
            get { return _setValue_property; }
            set { _setValue_property = value; }
        }
        private string _setValue_value;  //控件属性值
        public string setValue_value
        {
            get { return _setValue_value; }
            set { _setValue_value = value; }
        }

        private string _event_eventType;
        public string event_eventType
        {
            get { return _event_eventType; }
            set { _event_eventType = value; }
        }

        private string _stepType;
        public string stepType
        {
            get
            {
                // The stored field is overwritten on every read, so a value assigned through the
                // setter is never returned.
                _stepType = get_中文步聚类型();
                return _stepType;
            }
            set
            {
                _stepType = value;
            }
        }

        /// <summary>
        /// The order of the checks sets precedence: a step with both description_showMessage "a"
        /// and setValue_value "1" counts as Description, and the event type only matters when both
        /// are null or empty.
        /// </summary>
        public StepType getStepType()
        {
            if (this.description_showMessage != null && this.description_showMessage != "")
                return StepType.Description;
            else if (this.setValue_value != null && this.setValue_value != "")
                return StepType.SetValue;
            else if (this.event_eventType != null && this.event_eventType != "")
                return StepType.Click;
            else return StepType.Null;
        }

        /// <summary>
        /// Maps each step kind to its display label and gives an empty string for StepType.Null, so
        /// a step with none of the three fields filled reports no label.
        /// </summary>
        private string get_中文步聚类型()
        {
            StepType T = this.getStepType();
            if (T == StepType.Description)
                return "指令";
            else if (T == StepType.Click)
                return "演示操作";
            else if (T == StepType.SetValue)
                return "赋值操作";
            else return "";
        }
    }
}
