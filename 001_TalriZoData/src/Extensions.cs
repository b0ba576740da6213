/*
 * Extension helpers for enums, exceptions, strings and byte arrays. GetExceptionDetailMessage
 * builds one text block from the exception, its first two inner messages and the call path that
 * MetodAdi reads from the exception's stack frames.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;

namespace TalriZoData
{
    public static class Extensions
    {
        /// <summary>
        /// Looks up the field named by ToString. A combined or undefined value such as 5 has no
        /// such field, so it yields an empty string. A member without a Description falls back to
        /// its name, while SonucTuru.Hata returns its attribute text "Hata".
        /// </summary>
        public static string GetEnumDescription(this Enum value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var field = value.GetType().GetField(value.ToString());

            if (field == null)
            {
                return string.Empty;
            }
            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description;
            }

            return value.ToString();
        }
        public static string GetExceptionDetailMessage(this Exception exception)
        {
            // Only two levels of inner exceptions contribute their messages; deeper ones and the
            // inner stack traces are left out.
            return
            "\nException.MetodAdi:\n" + exception.MetodAdi() +
            "\nException.Message:\n" + exception.Message +
            "\nInnerException:\n" + (exception.InnerException == null ? "" : exception.InnerException.Message + "\nInnerException.InnerException\n" + (exception.InnerException.InnerException == null ? "" : exception.InnerException.InnerException.Message)) +
            "\nStackTrace:\n" + exception.StackTrace;
        }
        public static string MetodAdi(this Exception exception)
        {
            // Frames are reversed so the outermost caller prints first and the throwing method
            // last; frames whose method has no declaring type are skipped.
            var metodAdi = new StackTrace(exception).GetFrames().Reverse();
            var metotYolu = "\nHatanın oluştuğu yer :\n";
            foreach (var item in metodAdi)
            {
                var metod = item.GetMethod();
                if (metod.DeclaringType != null)
                    metotYolu += metod.DeclaringType.FullName + " -> " + metod.Name + "\n";
            }
            metotYolu += "----------------------";
            return metotYolu;
        }
        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
        public static void ToFile(this byte[] veri, string path)
        {
            File.WriteAllBytes(path, veri);
        }
    }
}
