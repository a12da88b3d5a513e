/*
 * Converts between strings and enum values through reflection. It matches a string against a
 * member's DescriptionAttribute, its name, or its numeric value. It also picks a "None" or default
 * member, and the largest of several members.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
  /// <summary>
  /// The struct and IConvertible constraints cannot limit T to enums, so each method checks
  /// type.IsEnum at runtime.
  /// </summary>
  public static class EnumUtil<T> where T : struct, IConvertible
  {
    /// Enum Type and Value with DescriptionAttribute : Value 설정값을 Description 사용
    public static T GetEnum(string value)
    {
      var type = typeof(T);
      if (!type.IsEnum)
        throw new ArgumentException(Constants.Messages.Errors.MustBeEnumType);
      foreach (FieldInfo field in type.GetFields())
      {
        var attribute = Attribute.GetCustomAttribute(field,
          typeof(DescriptionAttribute)) as DescriptionAttribute;
        // A member that has a Description matches only on that exact, case-sensitive text. Its
        // name and number are not tried. For example, with enum { A = 0, [Description("x")] B = 1
        // }, "x" gives B but "1" throws.
        if (attribute != null)
        {
          if (attribute.Description == value)
            return (T) field.GetValue(null);
        }
        else
        {
          // Members without a Description match on their name, ignoring case, so "a" returns A in
          // the example above.
          if (field.Name.Equals(value, StringComparison.OrdinalIgnoreCase))
            return (T) field.GetValue(null);
          // Skips the special value__ backing field before the numeric comparison.
          if(field.IsSpecialName) continue;
          // Compares the member's decimal value as text, so "0" returns A in the example.
          if (Convert.ToInt32((T)field.GetValue(null)).ToString() == value)
            return (T)field.GetValue(null);
        }
      }

      // Reached when no member matched. The NotFound message is passed as the message, and the
      // value and type name are passed as the parameter name.
      throw new ArgumentException(Constants.Messages.Errors.NotFound, $"Argument Value : {value} / Type Name : {type.Name}");
    }

    public static T GetNoneOrDefault()
    {
      var type = typeof(T);
      if(!type.IsEnum)
        throw new ArgumentException(Constants.Messages.Errors.MustBeEnumType);

      // Drops special-name fields such as value__, leaving only the declared members.
      var fields = type.GetFields().Where(field => !field.IsSpecialName).ToList();

      // Looks for a member named exactly "None" (case-sensitive) and returns the first one found.
      foreach (var field in fields.Where(x => x.Name == "None"))
      {
        return (T)field.GetValue(null);
      }

      // Falls back to the first member GetFields returns. An enum with no members would throw here
      // because fields is empty.
      return (T)fields[0].GetValue(null);
    }

    /// 구분값 중에서 큰 값을 리턴한다.
    public static T GetMax(params T[] enums)
    {
      var type = typeof(T);
      if (!type.IsEnum)
        throw new ArgumentException(Constants.Messages.Errors.MustBeEnumType);

      // The None or default value is the floor: any argument below it is ignored.
      var max = Convert.ToInt32(GetNoneOrDefault());

      // Compares integer values, so an empty argument list returns the None or default value. For
      // example, with enum { None = 0, Low = 1, High = 2 }, GetMax(Low, High) gives 2 and GetMax()
      // gives 0.
      max = enums.Select(e => Convert.ToInt32(e)).Concat(new[] { max }).Max();

      // Enum.Parse on the numeric string maps the winning integer back to a member, here 2 → High.
      return (T)Enum.Parse(type, max.ToString());
    }
  }
}
