/*
 * Holds a machine's IP, name and port list; AppenPort creates the list on first use, so PortList
 * is null until a port is added or a list is assigned.
 */
using System.Collections.Generic;

namespace Frame
{
    public class MSDEMachine
    {
        private string _MSDE_IP;
        public string IP
        {
            get { return _MSDE_IP; }
            set { _MSDE_IP = value; }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        //计算机端口
        private IList<int> _list;
        public IList<int> PortList
        {
            get { return _list; }
            set { _list = value; }
        }
        /// <summary>
        /// Duplicate ports are kept, because Add runs without checking what the list already holds.
        /// </summary>
        public void AppenPort(int value)
        {
            if (PortList == null)
            {
                PortList = new List<int>();
            }

            PortList.Add(value);
        } 

    }
}
