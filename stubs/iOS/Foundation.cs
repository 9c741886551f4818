// Stand-in for Xamarin.iOS' Foundation namespace (the iPhone cannot run here): only the members
// the iOS head calls. The "device" keeps its folders under the user's home directory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Foundation
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute(string selector) { Selector = selector; }
        public string Selector { get; }
    }

    public class NSObject
    {
    }

    public class NSError : NSObject
    {
        public NSError(string description) { LocalizedDescription = description; }
        public string LocalizedDescription { get; }
        public override string ToString() => LocalizedDescription;
    }

    public class NSString : NSObject
    {
        readonly string _value;
        public NSString(string value) { _value = value ?? string.Empty; }
        public NSString AppendPathComponent(NSString component) => new NSString(Path.Combine(_value, component._value));
        public static implicit operator string(NSString value) => value?._value;
        public static explicit operator NSString(string value) => new NSString(value);
        public override string ToString() => _value;
        public override bool Equals(object obj) => obj is NSString other && other._value == _value;
        public override int GetHashCode() => _value.GetHashCode();
    }

    public class NSData : NSObject, IEnumerable<byte>
    {
        readonly byte[] _bytes;
        public NSData(byte[] bytes) { _bytes = bytes ?? new byte[0]; }
        public static NSData FromString(string value) => new NSData(Encoding.UTF8.GetBytes(value ?? string.Empty));
        public static NSData FromStream(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return new NSData(copy.ToArray());
            }
        }
        public byte[] ToArray() => (byte[])_bytes.Clone();
        public IEnumerator<byte> GetEnumerator() => ((IEnumerable<byte>)_bytes).GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class NSUuid : NSObject
    {
        readonly string _value;
        public NSUuid(string value) { _value = value; }
        public string AsString() => _value;
    }

    public class NSUrl : NSObject
    {
        readonly string _value;
        public NSUrl(string value) { _value = value; }
        public static NSUrl FromFilename(string path) => new NSUrl(new Uri(Path.GetFullPath(path)).AbsoluteUri);
        public override string ToString() => _value;
    }

    public class NSArray : NSObject
    {
        readonly NSObject[] _items;
        public NSArray(params NSObject[] items) { _items = items; }
        public NSObject this[int index] => _items[index];
        public int Count => _items.Length;
    }

    public class NSDictionary : NSObject
    {
        readonly Dictionary<NSObject, NSObject> _items = new Dictionary<NSObject, NSObject>();
        public NSDictionary() { }
        public NSDictionary(IDictionary<string, string> items)
        {
            foreach (var item in items)
                _items[new NSString(item.Key)] = new NSString(item.Value);
        }
        public NSObject this[NSObject key] => _items.TryGetValue(key, out var value) ? value : null;
        public bool ContainsKey(NSObject key) => _items.ContainsKey(key);
        public IEnumerable<NSObject> Keys => _items.Keys;
    }

    public enum NSSearchPathDirectory { DocumentDirectory, LibraryDirectory }

    public enum NSSearchPathDomain { User }

    public static class NSSearchPath
    {
        /// <summary>The device's Library (or Documents) folder: a folder under the home directory.</summary>
        public static NSArray GetDirectories(NSSearchPathDirectory directory, NSSearchPathDomain domain)
        {
            var home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var path = Path.Combine(home, directory == NSSearchPathDirectory.LibraryDirectory ? "Library" : "Documents");
            Directory.CreateDirectory(path);
            return new NSArray(new NSString(path));
        }
    }

    public class NSFileManager : NSObject
    {
        /// <summary>
        /// Only an IOException becomes false here, so any other exception, such as
        /// UnauthorizedAccessException for a protected path, propagates, whereas NSFileManager's
        /// createFile reports such failures by returning false.
        /// </summary>
        public bool CreateFile(string path, NSData data)
        {
            try
            {
                File.WriteAllBytes(path, data.ToArray());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool CopyItem(string source, string destination, out NSError error)
        {
            try
            {
                File.Copy(source, destination, false);
                error = null;
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                error = new NSError(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only files are removed here. A directory path fails File.Exists, so it gives false with
        /// a "No such file" error, whereas NSFileManager's removeItem also deletes directories and
        /// their contents.
        /// </summary>
        public bool Remove(string path, out NSError error)
        {
            error = File.Exists(path) ? null : new NSError("No such file: " + path);
            if (error == null)
                File.Delete(path);
            return error == null;
        }
    }
}
