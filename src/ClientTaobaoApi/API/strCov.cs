/**
 * 类型转换工具
 */
namespace ClientTaobaoApi.API
{
    using System;

    /**
     * type　转换　目前不宜调用 请调用下边的真实类型进行转换
     */
    internal class strCov<T>
    {
        /**
         * string int bool互换
         * 	@ return int
         */
        public static int ToInt(T str)
        {
            // Branches on the runtime type of the argument, not on T, so an argument typed as
            // object still matches the string or bool case.
            if (str. GetType()==typeof( string))
            {
                // "1" or "true" in any case gives 1, as toBool gives true; any other string gives 0.
                if (str.ToString() == "1" ||str.ToString().ToLower()=="true")
                {
                    return 1;
                }
                else {
                    return 0;
                }
            }
            else if (str.GetType() == typeof(bool))
            {
                if (Convert.ToBoolean(str))
                {
                    return 1;
                }
                return 0;
            }
            else
            {
                // Any type other than string or bool gives 0, int included, so ToInt(5) returns 0.
                return 0;
            }
        }

        /**
         * string int bool互换
         * 	@ return bool
         */
        public static bool toBool(T str)
        {

            if (str.GetType() == typeof(string))
            {
                // The comparison is case-insensitive, so "TRUE" and "1" give true, and any
                // unrecognised string such as "yes" gives false.
                if ((str.ToString().ToLower() == "true") || (str.ToString().ToLower() == "1"))
                {
                    return true;
                }
                else if ((str.ToString().ToLower() == "false") || (str.ToString().ToLower() == "0"))
                {
                    return false;
                }
                else
                {
                    return false;
                }
            }
            else if(str.GetType()==typeof(int))
            {
                // Any nonzero int is true, so -3 gives true and 0 gives false.
                if (Convert.ToInt32(str)!=0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                return false;
            }
        }
        public static float toMoney(T str)
        {

            if (str.GetType() == typeof(string))
            {
                if (str.ToString() != "")
                {
                    // Rounds to two decimals by formatting with "F2" and parsing back, both in the
                    // current culture, so "3.456" becomes "3.46" and then 3.46f; a non-numeric
                    // string makes Convert.ToSingle throw.
                    return Convert.ToSingle(Convert.ToSingle(str).ToString("F2"));
                }
                else if ((str.ToString().ToLower() == "false") || (str.ToString().ToLower() == "0"))
                {
                    return 0;
                }
                else
                {
                    return 0;
                }
            }
            else if (str.GetType() == typeof(int))
            {
                // An int comes back with its value unchanged, so 7 becomes "7.00" and then 7f.
                return Convert.ToSingle(Convert.ToSingle(str).ToString("F2"));
            }
            else
            {
                return 0;
            }
        }
      
    }
    /**
     * 这玩意本来挺灵活的　现在让C#这玩意约束了　噗
     */
    internal class strCov<V, T> : strCov<T>
    {
        public static new V toMoney(T str)
        {
            // Hides the base toMoney and returns the "F2" text itself, so
            // strCov<string,string>.toMoney("2.5") gives "2.50"; the cast succeeds only when V is
            // string or object.
            return (V)(object)Convert.ToSingle(str).ToString("F2");
        }
    }
}
