using System.Collections.Generic;
using CatcherEntity.model;

namespace CatcherEntity.common
{
    /// <summary>
    /// 窗口位置和大小
    /// </summary>
    public static class UI
    {
        const string FileName = "ui.json";

        public static void SavePosSize(PoseSize ps, string name)
        {
            var all = JsonFile.Read<Dictionary<string, PoseSize>>(FileName);
            all[name] = ps;
            JsonFile.Write(FileName, all);
        }

        public static PoseSize GetPosSize(string name)
        {
            PoseSize ps;
            return JsonFile.Read<Dictionary<string, PoseSize>>(FileName).TryGetValue(name, out ps) ? ps : null;
        }
    }
}
