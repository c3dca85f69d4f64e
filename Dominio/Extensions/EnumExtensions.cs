/*
 * Converts between enum values and the texts of their Description attributes, and lists an enum
 * type's values or descriptions, reading the enum's fields through reflection.
 */
using System.ComponentModel;
using System.Reflection;

namespace Dominio.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// Returns the first Description text, else the member name. A null value, or one with no
    /// matching field such as an undefined number, gives an empty string.
    /// </summary>
    public static string GetDescriptionEnum(this Enum value)
    {
        if (value is not null)
        {
            FieldInfo? fieldInfo = value.GetType()
                                        .GetField(value.ToString());
            if (fieldInfo != null)
            {
                DescriptionAttribute[] attributes =
                    (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                if (attributes != null && attributes.Length > 0)
                    return attributes[0]
                       .Description;
                return value.ToString();
            }
        }

        return "";
    }

    /// <summary>
    /// Checks the string against each member's name, then against its Description. Throws when T is
    /// not an enum. A null or unmatched string returns default(T), which for a non-nullable enum
    /// type is its zero value, not null.
    /// </summary>
    public static T? GetEnumDescription<T>(this string? description)
    {
        if (description is not null)
        {
            var type = typeof(T);
            if (!type.IsEnum)
                throw new InvalidOperationException();

            foreach (var field in Enum.GetValues(type))
            {
                //seach by enumeration value
                if (description == field.ToString())
                    return (T)field;

                MemberInfo[] infos = type.GetMember(field.ToString());
                if (infos is not null && infos.Length > 0)
                {
                    var s = infos[0]
                          .GetCustomAttributes(typeof(DescriptionAttribute), true);
                    //seach by enumeration description
                    if (s is not null && s.Length > 0 &&
                        description == ((DescriptionAttribute)s[0]).Description)
                        return (T)field;
                }
            }
        }

        return default(T);
    }

    /// <summary>
    /// Values come back in Enum.GetValues order. T must match the enum's type, or Cast throws.
    /// </summary>
    public static List<T> GetListEnum<T>(this Type enumeration) => Enum.GetValues(enumeration)
                                                                        .Cast<T>()
                                                                        .ToList();

    /// <summary>
    /// Descriptions follow Enum.GetValues order, one per value, with the member name standing in
    /// where there is no Description.
    /// </summary>
    public static List<string> GetDescriptionsEnumList<T>(this Type enumeration) where T : Enum
    {
        IEnumerable<T> objs = Enum.GetValues(enumeration).Cast<T>();

        var result = new List<string>();
        foreach (T? obj in objs)
        {
            result.Add(obj.GetDescriptionEnum());
        }

        return result;
    }
}
