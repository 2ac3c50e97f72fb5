/*
 * Stand-in for the application runtime's utilities (see README): text and number formats, the
 * text file, collections, the base of structured types, encryption and the event log, as the
 * generated files call them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string RTrim( string value )
      {
         return (value ?? "").TrimEnd(' ');
      }

      public static string Trim( string value )
      {
         return (value ?? "").Trim(' ');
      }

      /// <summary>
      /// The number rounded to `decimals`, right-aligned with spaces in `length` characters, or
      /// `length` asterisks when it does not fit (4821 in 8 is "    4821").
      /// </summary>
      public static string Str( decimal value, int length, int decimals )
      {
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }

      /// <summary>
      /// Compares ordinally, trailing spaces aside.
      /// </summary>
      public static int StrCmp( string left, string right )
      {
         return String.CompareOrdinal(RTrim(left), RTrim(right));
      }

      public static string StringReplace( string value, string oldValue, string newValue )
      {
         return String.IsNullOrEmpty(value) ? "" : value.Replace(oldValue, newValue);
      }

      public static int Len( string value )
      {
         return (value ?? "").Length;
      }

      /// <summary>
      /// From the 1-based position `start`, `length` characters; -1 runs to the end.
      /// </summary>
      public static string Substring( string value, int start, int length )
      {
         value = value ?? "";
         int from = Math.Max(start, 1) - 1;
         if ( from >= value.Length )
         {
            return "";
         }
         return length < 0 || from + length > value.Length ? value.Substring(from) : value.Substring(from, length);
      }

      public static string PadR( string value, int length, string fill )
      {
         return (value ?? "").PadRight(length, fill[0]);
      }

      public static string Concat( string first, string second, string separator )
      {
         return first + separator + second;
      }

      public static string Chr( int code )
      {
         return ((char)code).ToString();
      }
   }

   public static class NumberUtil
   {
      private static readonly Random random = new Random();

      public static double Random( )
      {
         lock ( random )
         {
            return random.NextDouble();
         }
      }

      /// <summary>
      /// The number that the text holds, read with the given decimal separator; 0 when it holds
      /// none.
      /// </summary>
      public static decimal Val( string value, string decimalSeparator )
      {
         NumberFormatInfo format = new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator };
         decimal number;
         return decimal.TryParse((value ?? "").Trim(), NumberStyles.Number, format, out number) ? number : 0;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string category, Exception e )
      {
         Console.Error.WriteLine(DateTime.Now.ToString("s") + " [" + category + "] " + e);
      }
   }

   /// <summary>
   /// A text file; a relative name resolves against the folder given (the application's). A
   /// failed step sets ErrCode to 1 and ErrDescription to its reason; a good one clears them.
   /// </summary>
   public class GxFile
   {
      private readonly string folder;
      private StreamWriter writer;

      public GxFile( string folder )
      {
         this.folder = folder;
      }

      public string Source { get; set; } = "";
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      public string GetAbsoluteName( )
      {
         return Path.GetFullPath(Path.Combine(folder, Source));
      }

      public void Create( )
      {
         Run(() => File.Create(GetAbsoluteName()).Dispose());
      }

      public void OpenWrite( string encoding )
      {
         Run(() => writer = new StreamWriter(GetAbsoluteName(), false, String.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding)));
      }

      public void WriteLine( string line )
      {
         Run(() => writer.WriteLine(line));
      }

      public void Close( )
      {
         Run(() =>
         {
            if ( writer != null )
            {
               writer.Dispose();
               writer = null;
            }
         });
      }

      private void Run( Action step )
      {
         try
         {
            step();
            ErrCode = 0;
            ErrDescription = "";
         }
         catch ( Exception e ) when ( e is IOException || e is UnauthorizedAccessException )
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }
   }

   public class SdtMessages_Message
   {
   }

   /// <summary>
   /// A collection of structured items, numbered from 1.
   /// </summary>
   public class GXBaseCollection<T> : IEnumerable<T>
   {
      private List<T> items = new List<T>();

      public int Count
      {
         get { return items.Count; }
      }

      public T Item( int index )
      {
         return items[index - 1];
      }

      /// <summary>
      /// Adds at the 1-based position `index`; 0 appends.
      /// </summary>
      public void Add( T item, int index )
      {
         if ( index == 0 )
         {
            items.Add(item);
         }
         else
         {
            items.Insert(index - 1, item);
         }
      }

      /// <summary>
      /// Appends; XmlSerializer fills the collection through it.
      /// </summary>
      public void Add( T item )
      {
         Add(item, 0);
      }

      /// <summary>
      /// Sorts, keeping the order of equal items, by the member of that name (gxTpr_ and the name).
      /// </summary>
      public void Sort( string memberName )
      {
         PropertyInfo member = typeof(T).GetProperty("gxTpr_" + memberName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         items = items.OrderBy(item => member.GetValue(item)).ToList();
      }

      public IEnumerator<T> GetEnumerator( )
      {
         return items.GetEnumerator();
      }

      IEnumerator IEnumerable.GetEnumerator( )
      {
         return GetEnumerator();
      }
   }

   public class GxSimpleCollection<T> : List<T>
   {
      /// <summary>
      /// Replaces the items with those of a JSON array such as [1,3]; false when the text is no
      /// such array.
      /// </summary>
      public bool FromJSonString( string json, GXBaseCollection<SdtMessages_Message> messages )
      {
         Clear();
         try
         {
            AddRange(new JavaScriptSerializer().Deserialize<List<T>>(json));
            return true;
         }
         catch ( Exception e ) when ( e is ArgumentException || e is InvalidOperationException )
         {
            return false;
         }
      }
   }

   /// <summary>
   /// Base of the structured types: FromXml reads the type's XML with XmlSerializer into this
   /// object; an empty text leaves it as it was.
   /// </summary>
   public abstract class GxUserType
   {
      protected IGxContext context;

      public bool FromXml( string xml, GXBaseCollection<SdtMessages_Message> messages, string name, string nameSpace )
      {
         if ( String.IsNullOrWhiteSpace(xml) )
         {
            return true;
         }
         object read;
         try
         {
            read = new XmlSerializer(GetType()).Deserialize(new StringReader(xml));
         }
         catch ( InvalidOperationException )
         {
            return false;
         }
         foreach ( PropertyInfo property in GetType().GetProperties() )
         {
            if ( property.CanRead && property.CanWrite )
            {
               property.SetValue(this, property.GetValue(read));
            }
         }
         return true;
      }
   }
}

namespace GeneXus.Encryption
{
   /// <summary>
   /// Keys are 32 hexadecimal digits (AES-128); Encrypt64 gives base64 text of a random IV and the
   /// AES-CBC cipher text, and Decrypt64 gives "" for text that does not decrypt with the key.
   /// </summary>
   public static class Crypto
   {
      public const string ServerKeySetting = "ServerKey";

      public static string GetEncryptionKey( )
      {
         byte[] key = new byte[16];
         using ( RandomNumberGenerator generator = RandomNumberGenerator.Create() )
         {
            generator.GetBytes(key);
         }
         return String.Concat(key.Select(b => b.ToString("X2")));
      }

      public static string GetServerKey( )
      {
         string key = ConfigurationManager.AppSettings[ServerKeySetting];
         if ( String.IsNullOrEmpty(key) )
         {
            throw new ConfigurationErrorsException("No server key (appSettings key " + ServerKeySetting + ")");
         }
         return key;
      }

      private static Aes Cipher( string key )
      {
         Aes aes = Aes.Create();
         aes.Key = Enumerable.Range(0, key.Length / 2).Select(i => Convert.ToByte(key.Substring(i * 2, 2), 16)).ToArray();
         return aes;
      }

      public static string Encrypt64( string value, string key )
      {
         using ( Aes aes = Cipher(key) )
         using ( ICryptoTransform encryptor = aes.CreateEncryptor() )
         {
            byte[] plain = Encoding.UTF8.GetBytes(value);
            return Convert.ToBase64String(aes.IV.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray());
         }
      }

      public static string Decrypt64( string value, string key )
      {
         try
         {
            byte[] data = Convert.FromBase64String(value);
            using ( Aes aes = Cipher(key) )
            {
               aes.IV = data.Take(16).ToArray();
               using ( ICryptoTransform decryptor = aes.CreateDecryptor() )
               {
                  return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 16, data.Length - 16));
               }
            }
         }
         catch ( Exception e ) when ( e is FormatException || e is CryptographicException || e is ArgumentException )
         {
            return "";
         }
      }
   }
}
