/*
 * Converts loosely typed database values to CLR types without throwing. On failure it falls back
 * to an empty string, zero, false, Color.Empty or DateTime.MinValue. It also packs colors and
 * dates into integers and back. Colors use two integer layouts: ARGB with red in bits 16-23, and a
 * VB layout with red in the low byte.
 */
using System;
using System.Drawing;

namespace talreRen
{
   public static class SafeDataCaster
   {
      #region To Types

      public static string ToString(object Value)
      {
         // Exceptions thrown by the value's own ToString are swallowed, and an empty string is
         // returned instead.
         if (Value is System.DBNull || Value == null)
            return "";
         try
         {
            return Value.ToString();
         }
         catch { }
         return "";
      }

      public static float ToFloat(object Value)
      {
         if (Value is System.DBNull)
            return 0.0f;
         if (Value is float)
            return (float)Value;
         try
         {
            // A null value throws inside the try, so it also returns 0. Text is parsed with the
            // current culture.
            return float.Parse(Value.ToString());
         }
         catch { }
         return 0.0f;
      }

      public static int ToInt(object Value)
      {
         if (Value is System.DBNull)
            return 0;
         if (Value is int)
            return (int)Value;
         if (Value is short)
            return (short)Value;
         // A long outside the int range is narrowed, not rejected.
         if (Value is long)
            return (int)(long)Value;
         try
         {
            return int.Parse(Value.ToString());
         }
         catch { }
         return 0;
      }

      public static bool IsInt(object Value)
      {
         return (Value is int || Value is short || Value is long);
      }

      public static bool IsInt(Type Value)
      {
         return (Value == typeof(int) || Value == typeof(short) || Value == typeof(long));
      }

      public static double ToDouble(object Value)
      {
         if (Value is System.DBNull)
            return 0.0;
         if (Value is double)
            return (double)Value;
         try
         {
            return double.Parse(Value.ToString());
         }
         catch { }
         return 0.0;
      }

      public static bool ToBool(object Value)
      {
         if (Value is bool)
            return (bool)Value;
         // Only positive numbers count as true, so zero and negatives give false. Strings parse as
         // "true" or "false" ignoring case.
         if (Value is long)
            return (long)Value > 0;
         if (Value is int)
            return (int)Value > 0;
         if (Value is System.DBNull)
            return false;
         try
         {
            return bool.Parse(Value.ToString());
         }
         catch { }
         return false;
      }

      public static Color ToColor(object Value)
      {
         // ToInt returns int, so the Int32 overload of UIntToColor runs. The result is always
         // opaque and the top byte is dropped.
         if (IsInt(Value)) return UIntToColor(ToInt(Value));
         return Color.Empty;
      }

      public static Color ToColorVB(object Value)
      {
         if (IsInt(Value))
         {
            int iValue = ToInt(Value);
            // The low byte becomes red here, so 0x0000FF yields red 255, green 0 and blue 0. This
            // reverses ColorToVBInt.
            byte b = (byte)iValue;
            byte g = (byte)(iValue >> 8);
            byte r = (byte)(iValue >> 16);
            return Color.FromArgb(b, g, r);
         }
         return Color.Empty;
      }

      public static DateTime ToDateTime(object Value)
      {
         if (Value is DateTime) return (DateTime)Value;
         if (Value is Int32) return DateFromValue((int)Value);
         return DateTime.MinValue;
      }

      public static int DateToValue(DateTime value)
      {
         // Packs the date as year*10000 + month*100 + day, so the values sort in date order.
         return Int32.Parse(value.ToString("yyyyMMdd"));
      }

      public static DateTime DateFromValue(int value)
      {
         // Padding with zeros lets Substring succeed for short numbers. Digits that give a month
         // or day of zero, as 0 does, make the DateTime constructor throw.
         string strvalue = value.ToString() + "00000000";
         int year = int.Parse(strvalue.Substring(0, 4));
         int month = int.Parse(strvalue.Substring(4, 2));
         int day = int.Parse(strvalue.Substring(6, 2));
         return new DateTime(year, month, day);
      }

      public static UInt32 ColorToUInt(Color color)
      {
         // Example: opaque white packs to 0xFFFFFFFF, which the UInt32 overload below reads back.
         return (UInt32)((color.A << 24) | (color.R << 16) | (color.G << 8) | color.B);
      }

      public static int ColorToVBInt(Color color)
      {
         return color.R | (color.G << 8) | (color.B << 16);
      }

      public static Color UIntToColor(UInt32 color)
      {
         byte a = (byte)(color >> 24);
         byte r = (byte)(color >> 16);
         byte g = (byte)(color >> 8);
         byte b = (byte)(color >> 0);
         return Color.FromArgb(a, r, g, b);
      }

      public static Color UIntToColor(Int32 color)
      {
         // Alpha is not read, so the result is always fully opaque.
         byte r = (byte)(color >> 16);
         byte g = (byte)(color >> 8);
         byte b = (byte)(color >> 0);
         return Color.FromArgb(r, g, b);
      }
      #endregion
   }
}
