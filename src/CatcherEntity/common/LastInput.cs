using System.Collections.Generic;
using Veldavio;

namespace CatcherEntity.common
{
    /// <summary>
    /// 最近输入, 每个字段最多10个, 最新的在前
    /// </summary>
    public static class LastInput
    {
        const string FileName = "lastinput.json";
        const int MaxCount = 10;
        static Dictionary<string, List<string>> inputs;

        static Dictionary<string, List<string>> Inputs
        {
            get
            {
                if (null == inputs)
                    inputs = JsonFile.Read<Dictionary<string, List<string>>>(FileName);
                return inputs;
            }
        }

        public static List<string> GetValue(string name)
        {
            List<string> list;
            return Inputs.TryGetValue(name, out list) ? list : new List<string>();
        }

        public static void Add(string name, string value)
        {
            if (!value.IsNotEmpty())
                return;
            var list = GetValue(name);
            list.Remove(value);
            list.Insert(0, value);
            if (list.Count > MaxCount)
                list.RemoveRange(MaxCount, list.Count - MaxCount);
            Inputs[name] = list;
        }

        public static void Save()
        {
            JsonFile.Write(FileName, Inputs);
        }
    }
}
