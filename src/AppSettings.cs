using System;
using System.IO;
using System.Web.Script.Serialization;

namespace Muusikamalu
{
    /// <summary>
    /// JSON file storage for settings and compositions. Save makes the file's folder when it is
    /// missing; Load gives a new T when the file is missing or malformed, so callers always get
    /// an object.
    /// </summary>
    public class AppSettings<T> where T : new()
    {
        public void Save(string fileName)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            File.WriteAllText(fileName, new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(this));
        }

        public static T Load(string fileName)
        {
            if (!File.Exists(fileName))
                return new T();
            try
            {
                T t = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Deserialize<T>(File.ReadAllText(fileName));
                return t == null ? new T() : t;
            }
            catch (Exception)
            {
                return new T();
            }
        }
    }
}
