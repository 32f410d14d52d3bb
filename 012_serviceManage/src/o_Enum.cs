/*
 * Holds one integer value paired with display text.
 */
namespace service_Manage
{
    public class o_Enum
    {
        /// <summary>
        /// Public field that also backs the SelectedValue property, so writes through either one
        /// change the same value.
        /// </summary>
        public int _SelectedValue;
        public int SelectedValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _SelectedValue; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _SelectedValue = value; }
        }

        /// <summary>
        /// Starts as "" so that DisplayMember is never null unless it is assigned null.
        /// </summary>
        public string _DisplayMember = "";
        public string DisplayMember
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _DisplayMember; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _DisplayMember = value; }

        }        

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public o_Enum()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public o_Enum(int value, string display)
        {
            _SelectedValue = value;          
            _DisplayMember = display;
        }
    }
}
