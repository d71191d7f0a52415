using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CatcherEntity.common;
using CatcherEntity.model;
using CourseCatcher2018.common;
using IxneRenCourse;
using Xunit;

namespace CourseCatcher2018.Tests
{
    /// <summary>
    /// Starts the MeTeL stand-in on the server setting's address, with its own data folder.
    /// </summary>
    public class StandIn : IDisposable
    {
        readonly Process process;
        public readonly string data = Path.Combine(Path.GetTempPath(), "metel-" + Guid.NewGuid().ToString("N"));

        public StandIn()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MetelServer.exe");
            var prefix = System.Configuration.ConfigurationManager.AppSettings["server"];
            process = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" {prefix} \"{data}\"") { UseShellExecute = false });
            for (var i = 0; ; i++)
            {
                try
                {
                    new WebClient().DownloadString(prefix + "course/none");
                }
                catch (WebException ex) when (ex.Response != null || i > 200)
                {
                    return;
                }
                catch (WebException)
                {
                    Thread.Sleep(50);
                }
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            Directory.Delete(data, true);
        }
    }

    public class JobsTests : IClassFixture<StandIn>
    {
        static Course NewCourse()
        {
            var c = new Course();
            c.SetUserName("alice");
            return c;
        }

        [Fact]
        public void SignInSetsTheUserAndAnEmptyNameIsRefused()
        {
            User.user = null;
            Assert.NotEqual("", User.Login("", "pw"));
            Assert.Null(User.user);

            Assert.Equal("", User.Login("alice", "pw"));
            Assert.Equal("alice", User.user.userId);
            Assert.Equal("alice", User.user.nickname);
            Assert.Equal("localhost:3401", User.user.from);
        }

        [Fact]
        public void FieldsAreSetByEditDropAndWebLink()
        {
            var c = NewCourse();
            Assert.Equal(new[] { "rno", "name", "school", "department", "topic", "subject" }, c.ShowableFields().Select(f => f.name));
            Assert.All(c.ShowableFields(), f => Assert.Equal("", f.value));

            c.SetFieldValue("name", "高等数学", "edit", null);
            c.SetFieldValue("department", new DataObject(DataFormats.StringFormat, "数学系"), "drop", null);
            c.WebClickEvent("school/12/北京大学".Split('/'));
            c.WebClickEvent("topic/7".Split('/'));
            c.SetFieldValue("nosuch", "x", "edit", null);

            Assert.Equal("高等数学", c.GetFieldValue("name"));
            Assert.Equal("数学系", c.GetFieldValue("department"));
            Assert.Equal("12", c.GetFieldValue("school"));
            Assert.Equal("北京大学", c.GetField("school").showValue);
            Assert.Equal("7", c.GetFieldValue("topic"));
            Assert.Null(c.GetField("topic").showValue);
            Assert.Null(c.GetField("nosuch"));

            c.SetFieldValue("school", "清华大学", "edit", null);
            Assert.Null(c.GetField("school").showValue);
        }

        [Fact]
        public void RecentInputsAreKeptNewestFirstAcrossSaveAndReload()
        {
            var c = NewCourse();
            for (var i = 0; i < 12; i++)
                c.SetFieldValue("subject", "s" + i, "edit", null);
            c.SetFieldValue("subject", "s5", "last", null);
            c.SetFieldValue("subject", "", "edit", null);
            var expected = new[] { "s5", "s11", "s10", "s9", "s8", "s7", "s6", "s4", "s3", "s2" };
            Assert.Equal(expected, LastInput.GetValue("subject"));
            Assert.Empty(LastInput.GetValue("nosuch"));
            LastInput.Save();

            var restarted = AppDomain.CreateDomain("restarted", null, AppDomain.CurrentDomain.SetupInformation);
            restarted.DoCallBack(ReadSubjectInputs);
            var read = (string[])restarted.GetData("inputs");
            AppDomain.Unload(restarted);
            Assert.Equal(expected, read);
        }

        static void ReadSubjectInputs()
        {
            AppDomain.CurrentDomain.SetData("inputs", LastInput.GetValue("subject").ToArray());
        }

        [Fact]
        public void WindowPlaceIsSavedAndReadBack()
        {
            UI.SavePosSize(new PoseSize { pos = new Point(10, 20), size = new Size(300, 400) }, "CourseCatcher");
            var ps = UI.GetPosSize("CourseCatcher");
            Assert.Equal(new Point(10, 20), ps.pos);
            Assert.Equal(new Size(300, 400), ps.size);
            Assert.Null(UI.GetPosSize("nosuch"));
        }

        [Fact]
        public void ACourseWithAnEmptyNameIsNotSaved()
        {
            var c = NewCourse();
            c.SetFieldValue("school", "北京大学", "edit", null);
            Assert.Equal("课程名不能为空", c.Save());
            Assert.Equal("", c.GetFieldValue("rno"));
        }

        [Fact]
        public void ASavedCourseLoadsBackByRno()
        {
            var c = NewCourse();
            c.SetFieldValue("name", "线性代数", "edit", null);
            c.WebClickEvent("school/12/北京大学".Split('/'));
            Assert.Equal("", c.Save());
            var rno = (string)c.GetFieldValue("rno");
            Assert.NotEqual("", rno);

            var loaded = NewCourse();
            loaded.Load(rno);
            Assert.Equal("线性代数", loaded.GetFieldValue("name"));
            Assert.Equal("12", loaded.GetFieldValue("school"));
            Assert.Equal("北京大学", loaded.GetField("school").showValue);

            loaded.SetFieldValue("subject", "数学", "edit", null);
            Assert.Equal("", loaded.Save());
            Assert.Equal(rno, loaded.GetFieldValue("rno"));

            c.SetFieldValue("rno", "", "edit", null);
            Assert.Equal("", c.Save());
            Assert.NotEqual(rno, c.GetFieldValue("rno"));

            Assert.Throws<WebException>(() => NewCourse().Load("999999"));
        }

        [Fact]
        public void TheLastEditedCourseIsRestored()
        {
            NewCourse().SetFieldValue("name", "概率论", "edit", null);
            var restored = NewCourse();
            restored.RestoreTemp();
            Assert.Equal("概率论", restored.GetFieldValue("name"));
        }
    }
}
