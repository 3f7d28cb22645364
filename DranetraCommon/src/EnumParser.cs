/*
 * Parses enum names and moves a value from one enum type to another by its integer value, with a
 * lenient variant that returns strings instead of throwing.
 */
using System;

namespace Dranetra.Common
{
    public static class EnumParser
    {
        public static T Parse<T>(object enumString) where T : Enum
        {
            return (T)Enum.Parse(typeof(T), enumString.ToString());
        }

        public static T ConvertEnum<T>(Enum enumObj) where T : Enum
        {
            // The value goes through int and object, so a source member with value 2 becomes
            // whichever T member has value 2.
            return (T)(object)Convert.ToInt32(enumObj);
        }

        public static TReturn ParseAndConvert<TParse, TReturn>(object enumString) where TParse : Enum where TReturn : Enum
        {
            return (TReturn)(object)Convert.ToInt32(Parse<TParse>(enumString));
        }

        /// <summary>
        /// Returns null for null input, the input text when it is blank or undefined in TParse, the
        /// TReturn name when its integer exists in TReturn, and otherwise the TParse name.
        /// </summary>
        public static string TryParseAndConvert<TParse, TReturn>(object enumString) where TParse : Enum where TReturn : Enum
        {
            if (enumString == null)
            {
                return null;
            }
            if (enumString.ToString().Trim() == "")
            {
                return enumString.ToString();
            }
            TParse parseEnum;
            if (Enum.IsDefined(typeof(TParse), enumString))
            {
                parseEnum = Parse<TParse>(enumString);
            }
            else
            {
                return enumString.ToString();
            }
            object convertEnum = Convert.ToInt32(parseEnum);
            if (Enum.IsDefined(typeof(TReturn), convertEnum))
            {
                return ((TReturn)convertEnum).ToString();
            }
            return parseEnum.ToString();
        }
    }
}
