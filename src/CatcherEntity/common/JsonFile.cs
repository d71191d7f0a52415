using System;
using System.IO;
using Newtonsoft.Json;

namespace CatcherEntity.common
{
    /// <summary>
    /// 程序目录下的json文件
    /// </summary>
    static class JsonFile
    {
        public static string PathOf(string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        public static T Read<T>(string fileName) where T : new()
        {
            var path = PathOf(fileName);
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }

        public static void Write(string fileName, object value)
        {
            File.WriteAllText(PathOf(fileName), JsonConvert.SerializeObject(value, Formatting.Indented));
        }
    }
}
