/*
 * Keeps an XML file of automation menus in memory and edits it. A lazily created single instance
 * loads the file from under the app start path and indexes each menu element first by a
 * "type-formTitle" key and then by its title. Editing methods find their node in the shared
 * XmlDocument, change it, save the whole document back to the same path and rebuild the index, so
 * lookups through the dictionary follow the last save. A menu holds item elements whose step
 * children each carry one description, setValue or event child. Static helpers derive a form key
 * from a WinForms control and find the focused control through user32 GetFocus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
namespace Frame
{
    public class NativeConfig
    {
        /// <summary>
        /// Names of XML attributes used in the config; step_type and step_formTitle hold the same
        /// strings as type and formTitle.
        /// </summary>
        public const string title = "title";
        public const string type = "type";
        public const string formTitle = "formTitle";
        public const string step_contrlName = "contrlName";
        public const string step_contrlType = "contrlType";
        public const string step_type = "type";
        public const string step_formTitle = "formTitle";
        public const string step_colName = "colName";
        public const string step_description_showTime = "showTime";
        public const string step_description = "description";
        public const string step_setValue_property = "property";
        public const string step_setValue_value = "value";
        public const string setp_event_eventType = "eventType";
        public const string setp_event_isEndEvent = "isEndEvent";
        /// <summary>
        /// Outer key is the getkey result "type-formTitle", inner key is the menu title, and the
        /// value is the menu element from configXml; loadConfig rebuilds it from scratch.
        /// </summary>
        private Dictionary<string, Dictionary<string, XmlNode>> menu_dictonary;
        private string configPath;
        /// <summary>
        /// Created on the first getInstance call and reused after that.
        /// </summary>
        private static NativeConfig _nativeConfig;
        /// <summary>
        /// The in-memory document every edit changes; the dictionary holds nodes of this same
        /// document, so a change made through a returned node is written out by the next Save.
        /// </summary>
        private XmlDocument configXml;
        /// <summary>
        /// 是否确定菜单
        /// </summary>
        public static bool is_确定菜单 = false;
        /// <summary>
        /// 当前菜单名称
        /// </summary>
        public static string str_当前菜单名称 = "";
        /// <summary>
        /// 模块表头
        /// </summary>
        public static string moudle_formTitle;
        /// <summary>
        /// 模块类型
        /// </summary>
        public static string moudle_type;
        /// <summary>
        /// 当前窗体控件
        /// </summary>
        public static Control currentFormControl;
        /// <summary>
        /// 点击按钮获取出现的时候窗体出现的位置
        /// </summary>
        public static Point formShowLoaction;

        /// <summary>
        /// 是否启用自动化操作
        /// </summary>
        public static bool is_启用 = false;

        /// <summary>
        /// 获取当前有焦点的控件句柄
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern System.IntPtr GetFocus();

        /// <summary>
        /// 私有化构造方法，实现单例模式
        /// </summary>
        private NativeConfig()
        {
            this.menu_dictonary = new Dictionary<string, Dictionary<string, XmlNode>>();
            // The file is read and written at this one path for the whole lifetime of the
            // instance.
            this.configPath = global_Set.AppStartPath + @"\AppCache\bin\Config\NativeConfig.xml";
            this.configXml = new XmlDocument();
            // With no resolver, external resources referenced by the XML, such as DTDs, are not
            // fetched while loading.
            this.configXml.XmlResolver = null;
            // Must run after configPath and configXml are set, because loadConfig reads both.
            this.loadConfig();
        }
        /// <summary>
        /// 单例模式获取对象
        /// </summary>
        public static NativeConfig getInstance()
        {

            // Only the first call builds the instance and loads the file; later calls return the
            // same object without reading the file again.
            if (_nativeConfig == null)
            {
                _nativeConfig = new NativeConfig();
            }
            return _nativeConfig;
        }
        /// <summary>
        /// 加载配置文件
        /// </summary>
        public static void Load_配置文件()
        {
            // Used only to force creation and loading; if the instance already exists, the file is
            // not reread.
            var nc = NativeConfig.getInstance();
        }

        /// <summary>
        /// 解析配置文件、加载数据到内存中
        /// </summary>
        private void loadConfig()
        {
            // Cleared first so that a reload after a save drops menus that were removed; if the
            // file is missing, the dictionary stays empty and configXml stays an empty document.
            menu_dictonary.Clear();
            if (File.Exists(configPath))
            {
                this.configXml.Load(configPath);
                // "//menu" matches menu elements at any depth, whereas the editing methods below
                // look only under the first menus element.
                foreach (XmlNode node in this.configXml.SelectNodes("//menu"))
                {
                    // Each menu element must carry type, formTitle and title. For example, type
                    // "Frame.FrmA" and formTitle "Orders" give the key "Frame.FrmA-Orders".
                    String key = getkey(node.Attributes["type"].Value, node.Attributes["formTitle"].Value);
                    if (menu_dictonary.ContainsKey(key))
                    {
                        // Dictionary.Add throws ArgumentException on a repeated title, so titles
                        // must be unique within one key.
                        menu_dictonary[key].Add(node.Attributes["title"].Value, node);
                    }
                    else
                    {
                        Dictionary<string, XmlNode> list = new Dictionary<string, XmlNode>();
                        menu_dictonary.Add(key, list);
                        list.Add(node.Attributes["title"].Value, node);
                    }


                }
            }
        }
        /// <summary>
        /// 删除菜单
        /// </summary>
        public bool delMoudle(string type, string formTitle, string title)
        {
            // Searches only the menu children of the first menus element.
            XmlNode menus = getMoudlesXmlNode();
            XmlNodeList menu_List = menus.SelectNodes("menu");
            if (menu_List.Count > 0)
            {
                foreach (XmlNode node in menu_List)
                {
                    if ( node.Attributes["type"].Value == type && node.Attributes["formTitle"].Value == formTitle && node.Attributes["title"].Value == title)
                    {
                        // Only the first match is removed; the method saves, reloads and returns
                        // at once, so the loop does not go on over the changed list.
                        node.ParentNode.RemoveChild(node);
                        configXml.Save(configPath);
                        this.loadConfig();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 删除菜单项
        /// </summary>
        public bool delStep(string type, string formTitle, string title, NativeVo nv)
        {
            // getXmlNode throws KeyNotFoundException when the key or title is not in the
            // dictionary, so the menu must already exist.
            XmlNode menu = getXmlNode(getkey(type, formTitle), title);
            // Collects the steps under every item element of the menu, not only the first one.
            XmlNodeList step_List = menu.SelectNodes("item/step");
            if (step_List.Count == 0)
            {
                return false;
            }
            bool is_yz = false;
            foreach (XmlNode node in step_List)
            {
                String colName;
                // A step with no colName attribute is compared as "", so nv.colName must be ""
                // rather than null to match such a step.
                if (node.Attributes["colName"] != null)
                {
                    colName = node.Attributes["colName"].Value;
                }
                else
                {
                    colName = "";
                }
                // contrlName, type and formTitle are read without null checks, so each step node
                // must carry all three attributes.
                if (node.Attributes["contrlName"].Value == nv.contrlName && node.Attributes["type"].Value == nv.type && node.Attributes["formTitle"].Value == nv.formTitle && colName == nv.colName)
                {
                    // A step is removed only when its child element is of the same kind as nv's
                    // step type. The loop keeps going, so every matching step is removed, not only
                    // the first.
                    if (nv.getStepType() == StepType.Description && node.SelectNodes("description").Count > 0)
                    {
                        node.ParentNode.RemoveChild(node);
                        is_yz = true;
                    }
                    if (nv.getStepType() == StepType.SetValue && node.SelectNodes("setValue").Count > 0)
                    {
                        node.ParentNode.RemoveChild(node);
                        is_yz = true;
                    }
                    if (nv.getStepType() == StepType.Click && node.SelectNodes("event").Count > 0)
                    {
                        node.ParentNode.RemoveChild(node);
                        is_yz = true;
                    }
                }
            }

            // Saves and reloads even when nothing matched; the return value tells whether any step
            // was removed.
            configXml.Save(configPath);
            this.loadConfig();
            return is_yz;
        }

        /// <summary>
        /// 添加菜单项
        /// </summary>
        public bool addStep(string type, string formTitle, string title, NativeVo nv)
        {
            XmlNode menu = getXmlNode(getkey(type, formTitle), title);
            // New steps always go into the first item element of the menu, which is created when
            // the menu has none.
            XmlNodeList item_List = menu.SelectNodes("item");
            XmlNode listNode;
            if (item_List.Count == 0)
            {
                listNode = configXml.CreateElement("item");
                menu.AppendChild(listNode);
            }
            else
            {
                listNode = item_List.Item(0);
            }
            // The step element carries the control identity that delStep and updateStep match on;
            // its single child holds the action.
            XmlNode itemNode = configXml.CreateElement("step");
            itemNode.Attributes.Append(this.CreateAttribute(itemNode, "contrlName", nv.contrlName));
            itemNode.Attributes.Append(this.CreateAttribute(itemNode, "type", nv.type));
            itemNode.Attributes.Append(this.CreateAttribute(itemNode, "formTitle", nv.formTitle));
            itemNode.Attributes.Append(this.CreateAttribute(itemNode, "contrlType", nv.contrlType));
            // colName is written only when non-empty, which fits the way readers treat a missing
            // colName as "".
            if (nv.colName != null && nv.colName != "")
            { 
                itemNode.Attributes.Append(this.CreateAttribute(itemNode, "colName", nv.colName)); 
            }
            XmlNode stepNode = null;
            // One child element is built per step type: description, setValue or event.
            switch (nv.getStepType())
            {
                case StepType.Description:
                    {
                        stepNode = configXml.CreateElement("description");
                        // showTime is stored as text through ToString and read back by
                        // getDescriptionShowTime.
                        stepNode.Attributes.Append(this.CreateAttribute(stepNode, "showTime", nv.description_showTime.ToString()));
                        stepNode.InnerText = nv.description_showMessage;
                        break;
                    }
                case StepType.SetValue:
                    {
                        stepNode = configXml.CreateElement("setValue");
                        stepNode.Attributes.Append(this.CreateAttribute(stepNode, "property", nv.setValue_property));
                        stepNode.Attributes.Append(this.CreateAttribute(stepNode, "value", nv.setValue_value));
                        break;
                    }
                case StepType.Click:
                    {
                        stepNode = configXml.CreateElement("event");
                        stepNode.Attributes.Append(this.CreateAttribute(stepNode, "eventType", nv.event_eventType));
                        break;
                    }
            }
            // For any other step type no child is built, so the method returns before attaching
            // the new step or saving, and the document stays unchanged.
            if (stepNode == null)
            {
                return false;
            }
            itemNode.AppendChild(stepNode);
            // Appended at the end of the item, so steps keep the order in which they were added.
            listNode.AppendChild(itemNode);

            configXml.Save(configPath);
            this.loadConfig();
            return true;
        }

        /// <summary>
        /// 更新菜单项
        /// </summary>
        public bool updateStep(string type, string formTitle, string title, NativeVo nv)
        {
            XmlNode menu = getXmlNode(getkey(type, formTitle), title);
            XmlNodeList item_List = menu.SelectNodes("item/step");
            bool is_yz = false;
            if (item_List.Count != 0)
            {
                foreach (XmlNode node in item_List)
                {
                    String colName;
                    if (node.Attributes["colName"] != null)
                    {
                        colName = node.Attributes["colName"].Value;
                    }
                    else
                    {
                        colName = "";
                    }
                    // Uses the same identity match as delStep: contrlName, type, formTitle and
                    // colName, with a missing colName treated as "".
                    if (node.Attributes["contrlName"].Value == nv.contrlName && node.Attributes["type"].Value == nv.type && node.Attributes["formTitle"].Value == nv.formTitle && colName == nv.colName)
                    {
                        if (nv.getStepType() == StepType.Description && node.SelectNodes("description").Count > 0)
                        {
                            XmlNode step_description = node.SelectNodes("description").Item(0);
                            // Assumes the description already has a showTime attribute, which
                            // addStep always writes; a null attribute here would throw.
                            step_description.Attributes["showTime"].Value = nv.description_showTime.ToString();
                            step_description.InnerText = nv.description_showMessage;
                            is_yz = true;
                        }
                        if (nv.getStepType() == StepType.SetValue && node.SelectNodes("setValue").Count > 0)
                        {
                            XmlNode setValue_Node = node.SelectNodes("setValue").Item(0);
                            // Only the value is updated and the property attribute is kept. There
                            // is no branch for Click steps, so a call for them returns false.
                            setValue_Node.Attributes["value"].Value = nv.setValue_value;
                            is_yz = true;
                        }
                    }
                }
                // The file is saved and the index reloaded only when at least one step changed.
                if (is_yz)
                {
                    configXml.Save(configPath);
                    this.loadConfig();
                    return true;
                }
                else
                {
                     return false; 
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 创建模块
        /// </summary>
        /// <param name="type"></param>
        /// <param name="formTitlte"></param>
        /// <param name="title"></param>
        public bool createMoudle(string type,string formTitlte, string title)
        {
            // There is no duplicate check here. A second menu with the same type, formTitle and
            // title would make the reload's Dictionary.Add throw, so isHaveMenu can be used
            // beforehand.
            XmlNode node = configXml.CreateElement("menu");
            node.Attributes.Append(this.CreateAttribute(node, "title", title));
            node.Attributes.Append(this.CreateAttribute(node, "formTitle", formTitlte));
            node.Attributes.Append(this.CreateAttribute(node, "type", type));
            // Appended under the first menus element, which must exist in the loaded file.
            getMoudlesXmlNode().AppendChild(node);
            configXml.Save(configPath);
            this.loadConfig();
            return true;
        }

        /// <summary>
        /// 修改模块标题
        /// type、formTitle、oldTitle指定要修改模块、newTitle要修改的标题
        /// </summary>
        public bool updateMoudleTitlte(string type, string formTitle, string oldTitle, string newTitle)
        {
            // Renames only the first matching menu. A new title that is already used under the
            // same type and formTitle would make the reload throw.
            XmlNode menus = getMoudlesXmlNode();           
            XmlNodeList menu_List = menus.SelectNodes("menu");
            if (menu_List.Count > 0)
            {
                foreach (XmlNode node in menu_List)
                {
                    if (node.Attributes["type"].Value == type )
                    {
                        if (node.Attributes["formTitle"].Value == formTitle)
                        {                                                  
                            if (node.Attributes["title"].Value == oldTitle)
                            {
                                node.Attributes["title"].Value = newTitle; 
                                configXml.Save(configPath);
                                this.loadConfig();
                                return true;
                            }                            
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 给XmlNode 添加属性
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="attributeName">属性名</param>
        /// <param name="value">属性值</param>
        /// <returns>属性</returns>
        private XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value)
        {
            try
            {
                // The attribute is made from the node's own document, so it can be attached to
                // that node.
                XmlDocument doc = node.OwnerDocument;
                XmlAttribute attr;
                attr = doc.CreateAttribute(attributeName);
                attr.Value = value;
                // SetNamedItem already adds the attribute, or replaces one with the same name;
                // callers then pass the returned attribute to Append as well.
                node.Attributes.SetNamedItem(attr);
                return attr;
            }
            catch (System.Exception ex)
            {
                // Any exception is swallowed and null is returned to the caller.
                ex.Message.ToString();
                return null;
            }
        }

        /// <summary>
        /// 取得对应图纪的Key
        /// </summary>
        public String getkey(String type, String formTitle)
        {
            // Plain concatenation, e.g. "Frame.FrmA" and "Orders" give "Frame.FrmA-Orders"; the
            // same format is used for the dictionary keys and by the static getKey.
            return type + "-" + formTitle;
        }
        /// <summary>
        /// 获取对应菜单所有窗口项
        /// </summary>
        public List<NativeVo> getNativeVoList(string key, string title)
        {
            List<NativeVo> rs = new List<NativeVo>();
            // Throws KeyNotFoundException when the menu is not indexed.
            XmlNode menu = getXmlNode(key, title);
            XmlNodeList item_List = menu.SelectNodes("item/step");
            NativeVo nv;
            foreach (XmlNode node in item_List)
            {
                nv = new NativeVo();
                nv.contrlName = node.Attributes["contrlName"].Value;
                nv.type = node.Attributes["type"].Value;
                nv.formTitle = node.Attributes["formTitle"].Value;
                // A missing colName becomes "", the same rule the matching code in delStep and
                // updateStep uses.
                nv.colName = node.Attributes["colName"] != null ? node.Attributes["colName"].Value : "";
                // Each helper returns "" (or 100 for showTime) when the step lacks that child, so
                // every NativeVo has all fields set and only those of its own kind carry data.
                nv.description_showMessage = this.getStepDescription(node);
                nv.description_showTime = this.getDescriptionShowTime(node);
                nv.setValue_property = this.getSetValueProperty(node);
                nv.setValue_value = this.getSetValueValue(node);
                nv.event_eventType = this.getEventType(node);
                // contrlType is read without a null check, so every step must have it; addStep
                // always writes it.
                nv.contrlType = node.Attributes["contrlType"].Value;
                rs.Add(nv);
            }
           return rs;
        }

        /// <summary>
        /// 判断是否含有该菜单
        /// </summary>
        public bool isHaveMenu(string title, string formTitle, string type)
        {
            // Reads the XML directly instead of the dictionary, and looks only under the first
            // menus element.
            XmlNode menus = getMoudlesXmlNode();
            XmlNodeList menu_List = menus.SelectNodes("menu");
            if (menu_List.Count > 0)
            {
                foreach (XmlNode node in menu_List)
                {
                    if (node.Attributes["title"].Value == title)
                    {
                        if (node.Attributes["type"].Value == type)
                        {
                            if (node.Attributes["formTitle"].Value == formTitle)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 判断菜单中是否含有步骤项
        /// </summary>
        public bool isHaveStep(string title, string ft, string type)
        {
            XmlNode menus = getMoudlesXmlNode();
            XmlNodeList menu_List = menus.SelectNodes("menu");
            if (menu_List.Count > 0)
            {
                foreach (XmlNode node in menu_List)
                {
                    if (node.Attributes["title"].Value == title)
                    {
                        if (node.Attributes["type"].Value == type)
                        {
                            if (node.Attributes["formTitle"].Value == ft)
                            {
                                // Checks only the first item element of the menu for steps.
                                if (node.SelectNodes("item").Count != 0 && node.SelectNodes("item").Item(0).SelectNodes("step").Count != 0)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 判断是否有菜单项
        /// </summary>
        public bool isHaveMenu(string key)
        {
            // True when at least one menu has been indexed for this "type-formTitle" key.
            return menu_dictonary.ContainsKey(key);
        }
        /// <summary>
        /// 获取菜单项所有菜单名称
        /// </summary>
        public List<string> getMenutItems(string key)
        {
            List<string> rs = new List<string>();
            if (menu_dictonary.ContainsKey(key))
            {
                if (menu_dictonary[key].Keys.Count > 0)
                {
                    // Titles come out in Dictionary enumeration order, which is not a guaranteed
                    // order.
                    foreach (string value in menu_dictonary[key].Keys)
                    {
                        rs.Add(value);
                    }
                }
            }
            return rs;
        }
        /// <summary>
        /// 获取菜单所有菜单节点数据
        /// </summary>
        private XmlNode getMoudlesXmlNode()
        {
            // Returns the first menus element anywhere in the document, or null when there is
            // none, for example when the file was missing at load.
            return this.configXml.SelectNodes("//menus").Item(0);
        }
        /// <summary>
        /// 获取某一步逇XML节点数据
        /// </summary>
        /// <param name="key">所归属窗体的Key</param>
        /// <param name="title">所归属的菜单名称</param>
        /// <returns>节点</returns>
        public XmlNode getXmlNode(string key, string title)
        {

            // Both indexers throw KeyNotFoundException on a missing key or title.
            Dictionary<string, XmlNode> itemMap = this.menu_dictonary[key];
            return itemMap[title];
        }

        /// <summary>
        /// This and the following step helpers take a step element, not a menu.
        /// </summary>
        public string getStepControlName(XmlNode xmlNode)
        {
            return xmlNode.Attributes["contrlName"].Value;
        }

        public string getStepColName(XmlNode xmlNode)
        {
            // Returns null for a missing colName, whereas getNativeVoList uses "".
            if (xmlNode.Attributes["colName"] == null)
            { return null; }
            return xmlNode.Attributes["colName"].Value;
        }

        public int getDescriptionShowTime(XmlNode xmlNode)
        {
            XmlNodeList description_List = xmlNode.SelectNodes("description");
            if (description_List.Count == 0)
            {
                // 100 is the default when there is no description child or no showTime attribute.
                return 100;
            }
            else
            {
                if (description_List.Item(0).Attributes["showTime"]==null)
                {
                    return 100;
                }
                return DataType.strToInt(description_List.Item(0).Attributes["showTime"].Value);
            }
        }

        public bool isDescription(XmlNode xmlNode)
        {
            XmlNodeList description_List = xmlNode.SelectNodes("description");
            if (description_List.Count == 0)
            {
                return false;
            }
            else
            {
                // A description element with empty text does not count as a description.
                if (description_List.Item(0).InnerText == "")
                {
                    return false;
                }
            }
            return true;
        }

        public string getStepDescription(XmlNode xmlNode)
        {
            // Returns "" when the step has no description child.
            if (xmlNode.SelectNodes("description").Count == 0) { return ""; }
            return xmlNode.SelectNodes("description").Item(0).InnerText;
        }
        public bool isSetValue(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes("setValue").Count > 0)
            {
                return true;
            }
            return false;
        }
        public bool isEvent(XmlNode xmlNode)
        {
            // True when the step has at least one event child.
            if (xmlNode.SelectNodes("event").Count > 0)
            {
                return true;
            }
            return false;
        }
        public string getEventType(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes("event").Count == 0) { return ""; }
            return xmlNode.SelectNodes("event").Item(0).Attributes["eventType"].Value;
        }
        public bool getIsEndEvent(XmlNode xmlNode)
        {
            // Unlike the other getters, this does not check that an event child exists; Item(0) is
            // null without one. Call it only when isEvent is true.
            if (xmlNode.SelectNodes("event").Item(0).Attributes["isEndEvent"] == null)
            {
                return false;
            }
            // Boolean.Parse accepts "true" or "false" in any letter case and throws
            // FormatException on any other text.
            return Boolean.Parse(xmlNode.SelectNodes("event").Item(0).Attributes["isEndEvent"].Value);
        }

        public string getSetValueProperty(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes("setValue").Count == 0) { return ""; }
            // A setValue child must carry a property attribute, as addStep always writes one.
            return xmlNode.SelectNodes("setValue").Item(0).Attributes["property"].Value;
        }
        public string getSetValueValue(XmlNode xmlNode)
        {
            if (xmlNode.SelectNodes("setValue").Count == 0) { return ""; }
            // Returns "" when there is no setValue child; otherwise the value attribute must be
            // present.
            return xmlNode.SelectNodes("setValue").Item(0).Attributes["value"].Value;
        }
        /// <summary>
        /// 获取当前窗体
        /// </summary>
        public static Control getCurrentForm(Control c)
        {
            // FindForm returns null when the control is not on a form.
            return c.FindForm();
        }

        /// <summary>
        /// 获取窗体表头
        /// </summary>
        public static string getFormTitle(Control formControl)
        {
            // Uses the control's own Text first. For example, an empty Text with
            // Parent.Parent.Text "Orders" gives "Orders"; if the control has no parent or
            // grandparent, the result is "".
            if (formControl.Text != "")
            {
                return formControl.Text;
            }
            if (formControl.Parent == null || formControl.Parent.Parent == null)
            {
                return "";
            }
            return formControl.Parent.Parent.Text;
        }
        /// <summary>
        /// 获取窗体的唯一标识符
        /// </summary>
        public static string getKey(Control formControl)
        {
            String type;
            if (formControl == null)
            {
                return "";
            }
            else
            {
                // GetType().ToString() gives the full type name including its namespace, which
                // becomes the type part of the key.
                type = formControl.GetType().ToString();
            }

            // The cast throws InvalidCastException unless formControl is a FrmBaseFrame, so only
            // such forms get a key here.
            FrmBaseFrame baseFrame = (FrmBaseFrame)formControl;
            // Builds the same "type-formTitle" key that loadConfig uses to index menus.
            return NativeConfig.getInstance().getkey(type, NativeConfig.getFormTitle(formControl));
        }

        /// <summary>
        /// 获取当前有焦点控件
        /// </summary>
        public static Control GetFocusedControl()
        {
            Control focusedControl = null;

            // GetFocus returns the focused window handle for the calling thread's message queue,
            // or zero when none has focus.
            IntPtr focusedHandle = GetFocus();

            if (focusedHandle != IntPtr.Zero)
                focusedControl = Control.FromHandle(focusedHandle);

            return focusedControl;
        }
    }
}
