/*
 * Bundles an o_Enum array with a flag. New instances start invalid, with objs still null.
 */
namespace service_Manage
{
    public class os_Enum
    {
        public o_Enum[] objs;
        public bool isValid;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public os_Enum()
        {
            isValid = false;
        }
    }
}
