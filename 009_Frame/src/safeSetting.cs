/*
 * Supplies two values picked from global_Set: the ver_精简版 edition is tested before
 * isAccessDatabase, so it wins when both hold, and a fallback applies when neither does.
 */
namespace Frame
{
    public 
    static class safeSetting
    {
        public static readonly int checkCode = 39;

        public static int xor_add
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
                {
                    return 121;
                }

                if (global_Set.isAccessDatabase)
                {
                    return 122;
                }

                return 0;
            }
        }
        public static char dog_UserPinChar
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版)
                {
                    // This branch yields '9'; the other two give 'F' and 'E'.
                    return (char)('1' + 8);
                }

                if (global_Set.isAccessDatabase)
                {
                    return (char)('A' + 5);
                }


                return (char)('A' + 4);
            }
        }
    }

}
