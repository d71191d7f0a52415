using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Veldavio;

namespace CourseCatcher2018.common
{
    /// <summary>
    /// 登录的用户
    /// </summary>
    public class User
    {
        public static User user;

        public string userId;
        public string nickname;
        public string from;

        /// <summary>
        /// 登录, 成功返回空串并设置user, 否则返回要显示的信息
        /// </summary>
        public static string Login(string name, string password)
        {
            if (!name.IsNotEmpty())
                return "用户名不能为空";
            try
            {
                using (var client = new WebClient())
                {
                    var form = new NameValueCollection { { "name", name }, { "password", password } };
                    var answer = client.UploadValues(ConfigurationManager.AppSettings["server"] + "login", form);
                    user = JsonConvert.DeserializeObject<User>(Encoding.UTF8.GetString(answer));
                }
                return "";
            }
            catch (WebException ex)
            {
                return string.Format("登录失败: {0}", ex.Message);
            }
        }
    }
}
