using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CatcherEntity;
using CatcherEntity.common;
using CatcherEntity.model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Veldavio;

namespace IxneRenCourse
{
    /// <summary>
    /// MeTeL课程
    /// </summary>
    public class Course : IEntity
    {
        const string TempFile = "course.temp.json";
        string userName;
        List<CommonField> fields = new List<CommonField>();

        public Course()
        {
            // 字段和标题; 学校.院系.专题.学科 由学校网站的链接选取
            addField("rno", "编号");
            addField("name", "课程");
            addField("school", "学校");
            addField("department", "院系");
            addField("topic", "专题");
            addField("subject", "学科");
        }

        void addField(string name, string caption)
        {
            var img = new Bitmap(25, 14);
            using (var g = Graphics.FromImage(img))
            using (var font = new Font(SystemFonts.DefaultFont.FontFamily, 10F, GraphicsUnit.Pixel))
            {
                g.DrawString(caption, font, Brushes.DarkBlue, 0, 1);
            }
            fields.Add(new CommonField { name = name, img = img, value = "" });
        }

        public string GetComponentName()
        {
            return "MeTeL课程";
        }

        public string GetComponentVersion()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        public void SetUserName(string userName)
        {
            this.userName = userName;
        }

        public List<CommonField> ShowableFields()
        {
            return fields;
        }

        public CommonField GetField(string name)
        {
            return fields.FirstOrDefault(f => f.name == name);
        }

        public object GetFieldValue(string name)
        {
            return GetField(name)?.value;
        }

        public void SetFieldValue(string name, object value, string from, string showValue)
        {
            var field = GetField(name);
            if (null == field)
                return;
            var data = value as IDataObject;
            var text = (null != data ? data.GetData(DataFormats.StringFormat) : value) as string ?? "";
            field.value = text;
            field.showValue = showValue;
            LastInput.Add(name, text);
            writeTemp();
        }

        public void DoubleClickNode(TreeNode node)
        {
            node.BeginEdit();
        }

        public void RightClickNode(TreeNode node)
        {
            if (Control.MouseButtons == MouseButtons.Right)
                SetFieldValue(node.Name, Clipboard.GetText(), "paste", null);
        }

        /// <summary>
        /// http://localhost:3400/字段/值[/显示文字]
        /// </summary>
        public void WebClickEvent(string[] args)
        {
            SetFieldValue(args[0], args[1], "web", args.Length > 2 ? args[2] : null);
        }

        public void Load(string rno)
        {
            using (var client = newClient())
            {
                fromJson(client.DownloadString(server + "course/" + rno));
            }
            writeTemp();
        }

        public string Save()
        {
            if (!((string)GetFieldValue("name")).IsNotEmpty())
                return "课程名不能为空";
            try
            {
                using (var client = newClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    GetField("rno").value = client.UploadString(server + "course", toJson());
                }
                writeTemp();
                return "";
            }
            catch (WebException ex)
            {
                return string.Format("保存失败: {0}", ex.Message);
            }
        }

        public void RestoreTemp()
        {
            var path = JsonFile.PathOf(TempFile);
            if (File.Exists(path))
                fromJson(File.ReadAllText(path));
        }

        static string server
        {
            get { return ConfigurationManager.AppSettings["server"]; }
        }

        static WebClient newClient()
        {
            return new WebClient { Encoding = Encoding.UTF8 };
        }

        void writeTemp()
        {
            File.WriteAllText(JsonFile.PathOf(TempFile), toJson());
        }

        string toJson()
        {
            return JsonConvert.SerializeObject(new
            {
                userId = userName,
                fields = fields.ToDictionary(f => f.name, f => new { f.value, f.showValue })
            });
        }

        void fromJson(string json)
        {
            var saved = JObject.Parse(json)["fields"];
            foreach (var f in fields)
            {
                var one = saved[f.name];
                if (null == one)
                    continue;
                f.value = (string)one["value"] ?? "";
                f.showValue = (string)one["showValue"];
            }
        }
    }
}
