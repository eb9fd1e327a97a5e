/*
 * Turns an enum value into display text: the DescriptionAttribute text on its named field when
 * there is one, otherwise the value's own ToString() result.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace TORTEZA.MailExaminerCommon
{
    public class AllEnums
    {
        public static string GetEnumDescription(Enum value)
        {
            // A null argument throws here; a value that matches no single named field returns its
            // ToString() text.
            FieldInfo fieldInfo = value.GetType().GetField(value.ToString());
            if (fieldInfo == null)
                return value.ToString();
            DescriptionAttribute[] descriptions = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (descriptions != null && descriptions.Length > 0)
                return descriptions[0].Description;
            else
                return value.ToString();
        }

        public AllEnums()
        {

        }
    }
}
