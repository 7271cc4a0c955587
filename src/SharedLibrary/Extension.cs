/*
 * Extension methods that move data between DataTables and objects by reflection and convert
 * loosely typed values into primitives, Guids and Base64. Others handle Persian-calendar dates and
 * Arabic-to-Persian letter swaps, and test strings as numbers, ASCII letters or email addresses.
 * Row mapping comes in two forms. Cast starts from the table's columns and skips names with no
 * matching property. Cast_V2 starts from T's properties and also turns stored integers into enums.
 * The null tests near the end (IsNull, IsDBNull, IsNullOrEmpty, IsNullOrDBNullOrEmpty) are the
 * guards most conversion and validation helpers call first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;

namespace SharedLibrary
{
    public static class Extension
    {

        /// <summary>
        /// Builds a new list from each item's own Clone() result, so the list, and its items as
        /// deeply as each Clone copies, are separate from the source. A null list gives null.
        /// </summary>
        public static List<T> Clone<T>(this List<T> source) where T : ICloneable
        {
            if (source.IsNull())
                return null;
            return source.Select(item => (T)item.Clone()).ToList();
        }

        /// <summary>
        /// Maps each row through Cast, so only columns whose names match a property of T are
        /// copied. DBNull cells leave the property at its default, and an empty table gives an
        /// empty list.
        /// </summary>
        public static List<T> Tolist<T>(this DataTable dt)
        {
            var lst = new List<T>();
            dt.Rows.OfType<DataRow>().ToList().ForEach(r =>
            {
                var obj = r.Cast<T>();
                lst.Add(obj);
            });
            return lst;
        }
        /// <summary>
        /// Maps each row through Cast_V2, which reads a column for every public property of T. Each
        /// such property therefore needs a same-named column, or the row indexer throws.
        /// </summary>
        public static List<T> Tolist_V2<T>(this DataTable dt) where T : new()
        {
            var lst = new List<T>();
            foreach (DataRow dr in dt.Rows)
            {
                T item = dr.Cast_V2<T>();
                lst.Add(item);
            }

            return lst;
        }

        /// <summary>
        /// Orders by the property named sortColumn. The property is looked up once here, but its
        /// value is read by reflection only when the result is enumerated. Direction must be
        /// exactly "Asce" or "Desc", compared case-sensitively. Any other text throws
        /// ArgumentOutOfRangeException at once.
        /// </summary>
        public static IOrderedEnumerable<T> AdvancedOrderBy<T>(this List<T> source, string sortDirection, string sortColumn)
        {
            PropertyInfo propertyInfo = typeof(T).GetProperty(sortColumn);

            if (sortDirection == "Asce")
            {
                return source.OrderBy(o => propertyInfo.GetValue(o, null));
            }
            else if (sortDirection == "Desc")
            {
                return source.OrderByDescending(o => propertyInfo.GetValue(o, null));
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Creates T through its parameterless constructor, then walks the table's columns. A
        /// column is copied only when a property descriptor has its name and the cell is not
        /// DBNull. Other columns are ignored, and properties with no column keep their defaults.
        /// </summary>
        public static T Cast<T>(this DataRow source)
        {
            var instance = Activator.CreateInstance<T>();
            var columns = source.Table.Columns.Cast<DataColumn>().ToList();
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));

            PropertyDescriptor prop = null;
            foreach (DataColumn c in columns)
            {
                prop = properties[c.ColumnName];
                if (prop != null && source[c.ColumnName] != DBNull.Value)
                {
                    prop.SetValue(instance, source[c.ColumnName]);
                }
            }
            return instance;
        }

        /// <summary>
        /// Walks the public properties of T rather than the table's columns and skips DBNull cells.
        /// Enum and nullable-enum properties get Enum.ToObject of the raw cell, so a stored 2
        /// becomes the member whose value is 2. Other properties receive the cell object as is, so
        /// its runtime type must already fit the property, and each property must be settable.
        /// </summary>
        public static T Cast_V2<T>(this DataRow source)
        {
            var instance = Activator.CreateInstance<T>();
            foreach (var property in instance.GetType().GetProperties())
            {
                if (!Object.Equals(source[property.Name], DBNull.Value))
                {
                    // Check if the property type is Enum or Nullable Enum
                    if (property.PropertyType.IsEnum || (Nullable.GetUnderlyingType(property.PropertyType)?.IsEnum == true))
                    {
                        // Convert integer value to Enum type
                        object enumValue = property.PropertyType.IsEnum
                            ? System.Enum.ToObject(property.PropertyType, source[property.Name])
                            : System.Enum.ToObject(Nullable.GetUnderlyingType(property.PropertyType), source[property.Name]);

                        property.SetValue(instance, enumValue);
                    }
                    else
                    {
                        property.SetValue(instance, source[property.Name], null);
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Builds a row from the same table's schema with a shallow copy of the cell array. NewRow
        /// leaves the row detached, so it is not part of the table until a caller adds it.
        /// </summary>
        public static DataRow Clone(this DataRow source)
        {
            if (source == null)
                return null;
            DataRow dr = source.Table.NewRow();
            dr.ItemArray = (object[])source.ItemArray.Clone();
            return dr;
        }

        /// <summary>
        /// Returns a copy whose named columns are retyped and whose rows are converted into those
        /// types. A column's DataType can only change while its table has no rows, which is why the
        /// empty schema clone is retyped before Load refills it. A table with no columns is
        /// returned as is, not copied.
        /// </summary>
        public static DataTable ToFormatedDataTable(this DataTable source, Dictionary<string, Type> customTypeOfColumns)
        {
            var clone = source.Clone();
            if (source.Columns.Count <= 0)
                return source;

            foreach (DataColumn column in clone.Columns)
            {
                // Dictionary keys are unique, so SingleOrDefault finds at most one entry. A miss
                // yields the default pair, whose Key is null, and that null is the "not found"
                // test below.
                var nameAndType = customTypeOfColumns.SingleOrDefault(s => s.Key == column.ColumnName);
                if (nameAndType.Key != null)
                    column.DataType = nameAndType.Value;
                else if (column.DataType == typeof(bool))
                    column.DataType = typeof(bool);
            }
            // Refills the retyped clone from a reader over the source, converting each value to
            // its column's new type; OverwriteChanges sets both current and original row values.
            clone.Load(source.CreateDataReader(), LoadOption.OverwriteChanges);

            return clone;
        }

        /// <summary>
        /// Creates a table named after T with one column per public instance property.
        /// Nullable&lt;X&gt; is unwrapped to X because a DataColumn cannot be typed as Nullable.
        /// Each item becomes one row, filled in the same property order, so value i lands in column
        /// i.
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> items)
        {
            var dataTable = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo property in properties)
            {
                // تعیین نوع داده‌ها، در صورت وجود ویژگی Nullable
                Type propertyType = property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>)
                    ? Nullable.GetUnderlyingType(property.PropertyType)
                    : property.PropertyType;

                // اضافه کردن ستون به جدول
                dataTable.Columns.Add(property.Name, propertyType);
            }
            // پر کردن جدول با داده‌های مدل
            foreach (T item in items)
            {
                object[] values = new object[properties.Length];
                for (int i = 0; i < properties.Length; i++)
                {
                    values[i] = properties[i].GetValue(item, null);
                }
                dataTable.Rows.Add(values);
            }
            return dataTable;
        }


        /// <summary>
        /// ToInt16
        /// </summary>
        public static short ToInt16(this object source)
        {
            // This and the following plain wrappers hand the value straight to System.Convert.
            // Null becomes 0, DBNull throws InvalidCastException, and strings are parsed with the
            // current culture.
            return System.Convert.ToInt16(source);
        }

        public static int ToInt32(this object source)
        {
            return System.Convert.ToInt32(source);
        }

        /// <summary>
        /// Null, DBNull and values with empty text give null. Anything else converts, so "12" gives
        /// 12 and "abc" throws FormatException.
        /// </summary>
        public static int? ToIntNull(this object source)
        {
            if (!source.IsDBNull() && !source.IsNullOrEmpty())
                return System.Convert.ToInt32(source);
            else
                return null;
        }

        public static long ToInt64(this object source)
        {
            return System.Convert.ToInt64(source);
        }

        public static decimal ToDecimal(this object source)
        {
            return System.Convert.ToDecimal(source);
        }


        public static decimal? ToDecimalNull(this object source)
        {
            // Same guard as ToIntNull: null, DBNull or empty text give null, and anything else
            // must parse as a decimal.
            if (!source.IsDBNull() && !source.IsNullOrEmpty())
                return System.Convert.ToDecimal(source);
            else
                return null;
        }

        public static bool ToBoolean(this object source)
        {
            // Text "0" and "1" are handled here because Convert.ToBoolean rejects those strings;
            // the integers 0 and 1 take this path too through their text. Everything else goes to
            // Convert.ToBoolean: "True" or "false" parse, nonzero numbers give true, and null
            // gives false.
            if (System.Convert.ToString(source) == "0" || System.Convert.ToString(source) == "1")
            {
                return (source.ToString() == "0" ? false : true);
            }
            else
                return System.Convert.ToBoolean(source);
        }

        public static bool? ToBooleanNull(this object source)
        {
            // Null, DBNull and empty text give null; anything else follows the ToBoolean rules.
            if (!source.IsNullOrDBNullOrEmpty())
                return source.ToBoolean();
            else
                return null;
        }

        public static byte ToByte(this object source)
        {
            return System.Convert.ToByte(source);
        }

        public static char ToChar(this object source)
        {
            return System.Convert.ToChar(source);
        }

        public static double ToDouble(this object source)
        {
            return System.Convert.ToDouble(source);
        }

        public static sbyte ToSByte(this object source)
        {
            return System.Convert.ToSByte(source);
        }

        public static float ToSingle(this object source)
        {
            return System.Convert.ToSingle(source);
        }

        public static ushort ToUInt16(this object source)
        {
            return System.Convert.ToUInt16(source);
        }

        public static uint ToUInt32(this object source)
        {
            return System.Convert.ToUInt32(source);
        }

        public static ulong ToUInt64(this object source)
        {
            return System.Convert.ToUInt64(source);
        }

        public static Guid? ToGUID_Null(this object source)
        {
            // Parses the value's text with Guid.Parse, so malformed text throws FormatException.
            // Null, DBNull and empty text give null.
            if (!source.IsDBNull() && !source.IsNullOrEmpty())
                return System.Guid.Parse(source.ToString());
            else
                return null;
        }

        public static Guid ToGuid(this object source)
        {
            return System.Guid.Parse(source.ToString());
        }

        public static byte[] FromBase64String(this object source)
        {
            // Null, DBNull and empty text give null; otherwise invalid Base64 text throws
            // FormatException.
            if (!source.IsNullOrDBNullOrEmpty())
                return System.Convert.FromBase64String(source.ToString());
            return null;
        }

        public static string ToBase64String(this byte[] source)
        {
            // The guard tests the array's ToString text, which for an empty array is its type
            // name, not "". So an empty array encodes to an empty string, and only null gives
            // null.
            if (!source.IsNullOrDBNullOrEmpty())
                return System.Convert.ToBase64String(source);
            return null;
        }

        /// <summary>
        /// Arabics the char to persian.
        /// </summary>
        /// <returns></returns>
        public static string ReplaceArabicCharToPersian(this string str)
        {
            try
            {
                // Null gives an empty string rather than null.
                if (str == null)
                    return "";
                // Swaps the Arabic kaf and yeh characters for their Persian forms; every other
                // character stays as it was.
                return str.Replace("ك", "ک").Replace("ي", "ی");
            }
            catch (Exception ex)
            {
                throw new Exception("Error in convert Arabic char To Persian!\n" + ex.Message);
            }
        }

        /// <summary>
        /// Adds one entry per public property of the object's runtime type, keyed by property name
        /// and holding the value read at the time of the call.
        /// </summary>
        public static IDictionary<string, object> ToDictionary(this object source)
        {
            Dictionary<string, object> returnVal = new Dictionary<string, object>();

            foreach (var property in source.GetType().GetProperties())
            {
                returnVal.Add(property.Name, property.GetValue(source));
            }

            return returnVal;
        }

        public static System.DateTime ToDateTime(this object source, string culture = "en-US")
        {

            // The culture's date format decides how strings are read; the default is en-US.
            var c = new CultureInfo(culture, false).DateTimeFormat;
            if (source.GetType() == typeof(string))
            {
                // Only string input has the Persian AM and PM markers replaced, so "10:30 ب.ظ"
                // reads as 10:30 PM. Other inputs such as a DateTime go to Convert unchanged.
                source = source.ToString().Replace("ق.ظ", "AM").Replace("ب.ظ", "PM");
            }
            return System.Convert.ToDateTime(source, c);
        }

        /// <summary>
        /// Takes year, month and day from the Persian calendar and pads them to four and two
        /// digits, so month 3 and day 7 print as 03 and 07. With WithLongTime set, the 24-hour time
        /// comes first, followed by a space and the date.
        /// </summary>
        public static string ToPersianDate(this System.DateTime source, bool WithLongTime = false)
        {
            var converter = new System.Globalization.PersianCalendar();
            int year = converter.GetYear(source);
            int month = converter.GetMonth(source);
            int day = converter.GetDayOfMonth(source);
            if (!WithLongTime)
                return string.Format("{0:0000}/{1:00}/{2:00}", year, month, day);
            else
                return string.Format("{0} {1:0000}/{2:00}/{3:00}", source.ToString("HH:mm:ss"), year, month, day);
        }

        public static string ToPersianDate(this System.DateTime? source, bool WithLongTime = false)
        {
            // Null gives an empty string; a value goes to the non-nullable overload.
            if (source == null)
                return "";
            return ToPersianDate(source.Value, WithLongTime);
        }

        public static string ToEnglishDate(this System.DateTime source, string format = "")
        {
            var c = new CultureInfo("en-US");
            // Formats with en-US, so the Gregorian calendar applies whatever the thread culture
            // is. An empty format gives the general "G" pattern.
            return source.ToString(format, c);
        }

        public static System.DateTime ConvertPersianDateToMiladi(this string source)
        {
            // Expects exactly three slash-separated parts: year, month and day in the Persian
            // calendar. Any other count throws.
            var adate = source.Split('/');
            if (adate.Length != 3)
                throw new Exception("error in Format:yyyy/MM/dd");

            PersianCalendar converter = new PersianCalendar();
            // Builds the matching DateTime at midnight. Non-numeric parts throw FormatException
            // from ToInt32, and an out-of-range month or day throws from the DateTime constructor.
            DateTime dayConvert = new DateTime(
                ToInt32(adate[0]),
                ToInt32(adate[1]),
                ToInt32(adate[2]),
                converter);

            return dayConvert;
        }

        public static bool IsNaturalNumber(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;
            Regex regex = new Regex("[^0-9]"); //regex that matches disallowed text
            Regex regex2 = new Regex("0*[1-9][0-9]*"); //regex that matches disNatural Number text
            // Digits only, with at least one nonzero digit. "007" passes; "0" and "000" fail
            // because regex2 finds no 1 to 9; "-1" and "1.5" fail the disallowed-character check.
            return !regex.IsMatch(source.ToString()) && regex2.IsMatch(source.ToString());
        }

        public static bool IsWholeNumber(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;
            Regex regex = new Regex("[^0-9]"); //regex that matches disallowed text
            // Digits only, so "0" and "000" pass, while any sign, point or space fails; empty text
            // fails at the guard.
            return !regex.IsMatch(source.ToString());
        }

        public static bool IsInteger(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;

            Regex regex = new Regex("[^0-9-]"); //regex that matches disallowed text
            Regex regex2 = new Regex("^-[0-9]+$|^[0-9]+$");
            // An optional leading minus and then at least one digit. "-12" passes; "1-2" fails the
            // anchored pattern; a lone "-" fails because a digit is required.
            return !regex.IsMatch(source.ToString()) && regex2.IsMatch(source.ToString());
        }


        public static bool IsPositiveNumber(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;

            Regex regex = new Regex("[^0-9.]"); //regex that matches disallowed text
            Regex regex2 = new Regex("^[.][0-9]+$|[0-9]*[.]*[0-9]+$");
            Regex regex3 = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            // Digits with at most one point and a digit at the end. "3.5", ".5" and "0" pass; "3."
            // fails regex2, "1.2.3" is caught by regex3, and "-3" fails the disallowed-character
            // check.
            return !regex.IsMatch(source.ToString()) && regex2.IsMatch(source.ToString()) && !regex3.IsMatch(source.ToString());
        }
        public static bool IsPositiveDecimal(this object source)
        {
            if (source is null)
                return false;
            // Digits with at most one point, where a lone "." is rejected by the last condition.
            // "5.", ".5" and "12" pass.
            return !source.ToString().Any(a => a != '.' && !Char.IsDigit(a)) && source.ToString().Count(c => c == '.') <= 1
                && (source.ToString().Any(a => a != '.') || !source.ToString().Any(a => a == '.'));
        }
        public static bool IsNumber(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;

            Regex regex = new Regex("[^0-9.-]"); //regex that matches disallowed text
            Regex regex3 = new Regex("[0-9]*[.][0-9]*[.][0-9]*");
            Regex regex4 = new Regex("[0-9]*[-][0-9]*[-][0-9]*");

            string pattern1 = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string pattern2 = @"^([-]|[0-9])[0-9]*$";
            Regex regex2 = new Regex($"({pattern1})|({pattern2})");
            // Allows digits, point and minus, rejects a second point or second minus anywhere, and
            // needs one anchored pattern to match. So "-3.5", ".5" and "-.5" pass, while "1.2.3",
            // "--1" and "3-2" fail because a minus may only lead.
            return !regex.IsMatch(source.ToString()) && !regex3.IsMatch(source.ToString())
                && !regex4.IsMatch(source.ToString()) && (regex2.IsMatch(source.ToString()));
        }

        public static bool IsAlpha(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;

            Regex regex = new Regex("[^a-zA-Z]"); //regex that matches disallowed text
            // ASCII letters only, so Persian letters, digits and spaces all fail.
            return !regex.IsMatch(source.ToString());
        }

        public static bool IsAlphaNumeric(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;

            Regex regex = new Regex("[^a-zA-Z0-9]"); //regex that matches disallowed text
            // ASCII letters and digits only; any other character fails.
            return !regex.IsMatch(source.ToString());
        }

        public static bool IsNumeric(this object source)
        {
            if (source.IsNull() || source.IsDBNull() || source.ToString().Length == 0)
                return false;

            Regex regex = new Regex("[^0-9]"); //regex that matches disallowed text
            // Same test as IsWholeNumber: digits only, and empty text fails.
            return !regex.IsMatch(source.ToString());
        }

        public static bool IsValidEmail(this string source)
        {
            try
            {
                MailAddress m = new MailAddress(source);

                return true;
            }
            catch
            {
                return false;
            }
        }
        public static bool IsDBNull(this object source)
        {
            // True only for DBNull.Value; a null reference gives false.
            return System.Convert.IsDBNull(source);
        }
        public static bool IsNull(this object source)
        {
            return source == null;
        }


        public static bool IsNullOrEmpty(this object source)
        {
            // Uses ToString, so DBNull, whose text is empty, counts as empty. An empty array or
            // collection does not, because its text is the type name.
            return source == null || source.ToString().Length == 0;
        }


        public static bool IsNullOrDBNull(this object source)
        {
            // Compares by reference with the DBNull.Value singleton.
            if (source == null || source == DBNull.Value)
                return true;
            return false;
        }

        public static bool IsNullOrDBNullOrEmpty(this object source)
        {
            // Combines both null checks with an empty-text test on ToString.
            if (source == null || source == DBNull.Value || source.ToString().Length == 0)
                return true;
            return false;
        }
        public static object DeepClone(this object source)
        {
            object objectCopy = null;
            using (var mStream = new MemoryStream())
            {
                var binaryFormatter = new BinaryFormatter();
                // BinaryFormatter needs every type in the object graph to be marked serializable,
                // or Serialize throws.
                binaryFormatter.Serialize(mStream, source);
                // Rewinds the stream so Deserialize reads from the start of what was just written,
                // giving a copy that shares no references with the source.
                mStream.Position = 0;
                objectCopy = binaryFormatter.Deserialize(mStream);
            }
            return objectCopy;
        }

        public static string SplitAndGetLastOne(this string source, params char[] separator)
        {
            // Null or empty text, or no separators, returns the input unchanged.
            if (string.IsNullOrEmpty(source) || separator == null || separator.Length == 0)
                return source;
            // A path split at '\' also splits at this machine's separator: under Mono a folder named
            // with '\' lists its files as ".\Labels\Demo\Permission/OrderPermission.mrt".
            if (separator.Contains('\\'))
                separator = separator.Append(Path.DirectorySeparatorChar).ToArray();

            // Empty pieces are dropped, so "a/b/c/" gives "c". Text made only of separators gives
            // "".
            var splittedValues = source.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            if (splittedValues.Length == 0)
                return "";
            else
                return splittedValues[splittedValues.Length - 1];
        }
    }
}
