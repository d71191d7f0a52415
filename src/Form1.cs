/*
 * Hosts a tree editor for one course entity: after a login dialog, it builds one tree node per
 * showable field of an IEntity, sends edits, drops, clicks and recent-input picks back into that
 * entity, then refreshes node text from the entity's fields. A background worker loops on an
 * HttpListener, answers each request with a self-closing page, and reports the decoded path to the
 * UI thread. There, a "refresh" path rebinds the tree and any other path goes to the entity's
 * WebClickEvent. CurrentEntity is the state every handler shares, so bindEntityToTree or a menu
 * loader must set it before tree events fire. Window position and size are saved at the end of a
 * resize and restored at load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using CatcherEntity;
using System.IO;
using CatcherEntity.model;
using Veldavio;
using CatcherEntity.common;

namespace CourseCatcher2018
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Command-line arguments from the constructor; the first one, trimmed, is used as a course
        /// number to load at startup.
        /// </summary>
        string[] args = null;
        /// <summary>
        /// Entity behind the tree; the tree and menu handlers dereference it, and Form1_Load sets
        /// it on both of its startup branches.
        /// </summary>
        IEntity CurrentEntity = null;
        TreeNode current_node = null;
        /// <summary>
        /// Seconds since the last successful save, shown in tsslTimer; tsmiSave_Click resets it to
        /// zero and each timer tick adds one.
        /// </summary>
        int savePassedSecond = 0;
        /// <summary>
        /// Started in Form1_Load; the background worker blocks on it waiting for requests.
        /// </summary>
        public static HttpListener httpListener;
        BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Where the last mouse press landed, in tree client coordinates; the DoubleClick event
        /// carries no position, so treeView1_DoubleClick hit-tests with this point.
        /// </summary>
        Point mouseDownPoint = new Point();

        public Form1(string[] args)
        {
            InitializeComponent();
            this.args = args;
        }

        private void Form1_Load(object sender, EventArgs e)
        {

            // Anything but OK from the login dialog ends the process with exit code 1, before any
            // entity or listener is created.
            frmLogin f = new frmLogin();
            if (f.ShowDialog() != DialogResult.OK)
            {
                Environment.Exit(1);
            }

            // Status text reads nickname(userId,from); the null-conditional access leaves those
            // parts empty when no user is set.
            tsslUser.Text = string.Format("{0}({1},{2})",
                common.User.user?.nickname,
                common.User.user?.userId,
                common.User.user?.from
                );

            // With an argument, that course number is loaded and bound; without one, an empty
            // course is bound through the same handler as the menu item.
            if (args != null && args.Length > 0)
            {
                string rno = args[0].Trim();
                var m = new IxneRenCourse.Course();
                m.SetUserName(
                    common.User.user?.userId
                );
                m.Load(rno);
                bindEntityToTree(m);
            }
            else
            {
                tsmiNewIxneRenCourse_Click(null, null);
            }

            // 监听
            backgroundWorker1 = new BackgroundWorker();
            // ReportProgress needs this flag; it is how the worker thread hands each request path
            // back to the UI thread.
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
            httpListener = new HttpListener();
            httpListener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;
            httpListener.Prefixes.Add("http://localhost:3400/");
            httpListener.Start();
            // The worker starts only after Start, because GetContext needs a running listener.
            backgroundWorker1.RunWorkerAsync();

            // The title comes from the entity bound above.
            this.Text = string.Format("{0} - {1}", CurrentEntity.GetComponentName(), CurrentEntity.GetComponentVersion());

            reloadPosition();
            tsslMessage.Text = "ok";

        }

        /// <summary>
        /// Runs on the UI thread. The path is split on '/': "refresh" rebinds, while "a/b/c" passes
        /// ["a","b","c"] to WebClickEvent. Exceptions from the entity are swallowed, and the tree
        /// is rebound afterwards in every case.
        /// </summary>
        private void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string url = e.UserState.ToString();
            try
            {
                string[] splits = url.Split(new char[] { '/' });
                if (splits.Length > 0 && splits[0].ToLower() == "refresh")
                {
                    reBindEntityToTree();
                }
                else
                {
                    CurrentEntity.WebClickEvent(splits);
                }
            }
            catch (Exception)
            {
            }
            reBindEntityToTree();
        }

        // 线程
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Loops for the life of the process; GetContext blocks until a request arrives.
            while (true)
            {
                string url = "";
                HttpListenerContext ctx = httpListener.GetContext();
                ctx.Response.StatusCode = 200;
                // Leading slashes are stripped, so "/refresh" becomes "refresh".
                string rawurl = ctx.Request.RawUrl.TrimStart(new char[] { '/' });

                // Favicon requests keep url empty; it later splits to one empty segment, which
                // goes to WebClickEvent.
                if (!rawurl.ToLower().EndsWith("favicon.ico"))
                    url = HttpUtility.UrlDecode(rawurl, Encoding.UTF8);

                // Disposing the writer flushes and closes the response stream, which completes the
                // reply to the browser.
                using (StreamWriter writer = new StreamWriter(ctx.Response.OutputStream))
                {

                    writer.WriteLine("<html><head>" +
                        "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>" +
                        "<title></title></head><body>");
                    writer.WriteLine($"<div>Program ({url}) is RUNNING, Please Close Me.</div>");
                    // The returned page closes its own window after 1 ms.
                    writer.WriteLine("<script type=\"text/javascript\">setTimeout(function(){window.close();},1);</script>");
                    writer.WriteLine("</body></html>");
                }

                // The percentage is fixed at 100; the path travels as UserState.
                backgroundWorker1.ReportProgress(100, url);
            }
        }

        /// <summary>
        /// Images are keyed by field name, and every node uses the same key for its image, so each
        /// node shows its own field's icon. Node names are the keys later given to GetField and
        /// SetFieldValue. CurrentEntity is replaced only after the tree is rebuilt.
        /// </summary>
        private void bindEntityToTree(IEntity entity)
        {
            treeView1.Nodes.Clear();
            var list = new ImageList();
            list.ColorDepth = ColorDepth.Depth32Bit;
            list.ImageSize = new Size(25, 14);
            List<CommonField> fields = entity.ShowableFields();
            fields.ForEach(f =>
            {
                list.Images.Add(f.name, f.img);
            });
            treeView1.ImageList = list;
            fields.ForEach(f =>
            {
                var node = new TreeNode();
                node.Name = f.name;
                node.Text = f.value?.ToString();
                node.ImageKey = f.name;
                node.SelectedImageKey = f.name;
                treeView1.Nodes.Add(node);
            });
            CurrentEntity = entity;
        }

        /// <summary>
        /// With nodeName, only the node whose name matches case-insensitively gets nodeText.
        /// Without it, each top-level node is refreshed from the entity field of the same name,
        /// preferring showValue and keeping the raw value in Tag. Nodes with no matching field keep
        /// their text.
        /// </summary>
        private void reBindEntityToTree(string nodeName = "", string nodeText = "")
        {
            foreach (TreeNode node in treeView1.Nodes)
            {
                if (nodeName.IsNotEmpty())
                {
                    if (node.Name.ToLower() == nodeName.ToLower())
                    {
                        node.Text = nodeText;
                    }
                }
                else
                {
                    var field = CurrentEntity.GetField(node.Name);
                    if (null == field)
                    {
                        continue;
                    }
                    var showText = field.showValue;
                    var valueObj = field.value;

                    if (null != showText)
                    {
                        node.Text = showText;
                        node.Tag = valueObj;
                    }
                    else
                    {
                        node.Text = valueObj.ToString();
                    }
                }
            }
        }

        private void tsmiSave_Click(object sender, EventArgs e)
        {
            // Recent inputs are saved before the entity and whatever the entity's result is.
            CatcherEntity.common.LastInput.Save();

            var saveInfo = CurrentEntity.Save();
            // A non-empty string from Save is treated as an error and shown; an empty one restarts
            // the since-save counter from zero.
            if (saveInfo.IsNotEmpty())
            {
                MessageBox.Show(saveInfo);
            }
            else
            {
                tsslMessage.Text = "保存成功";
                timer1.Enabled = true;
                savePassedSecond = 0;
            }

        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            // Relies on mouseDownPoint from the MouseDown that came before this double-click.
            TreeNode node = treeView1.GetNodeAt(mouseDownPoint);
            if (node == null)
                return;
            current_node = node;
            treeView1.SelectedNode = node;
            var field = CurrentEntity.GetField(node.Name);
            if (null != field)
            {
                // Fields flagged HideMainWhenDoubleClick hide the form while DoubleClickNode runs;
                // Show afterwards makes it visible again in either case.
                if (field.HideMainWhenDoubleClick)
                {
                    this.Hide();
                }
            }

            CurrentEntity.DoubleClickNode(node);
            Show();

            reBindEntityToTree();

        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            // A press of any mouse button on a node, not only the right one, calls RightClickNode
            // and rebinds.
            mouseDownPoint = new Point(e.X, e.Y);
            TreeNode node = treeView1.GetNodeAt(mouseDownPoint);
            if (node != null)
            {
                current_node = node;
                treeView1.SelectedNode = node;
                CurrentEntity.RightClickNode(node);
                reBindEntityToTree();
            }
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts plain text or a TreeNode payload, as a copy.
            if (e.Data.GetDataPresent(DataFormats.StringFormat) || e.Data.GetDataPresent("System.Windows.Forms.TreeNode"))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)
        {
            // Drop coordinates are in screen space, so they are converted before the hit test; the
            // whole data object goes to the entity with source "drop".
            Point p = treeView1.PointToClient(new Point(e.X, e.Y));
            TreeNode node = treeView1.GetNodeAt(p);
            if (node == null)
                return;
            current_node = node;
            treeView1.SelectedNode = node;
            CurrentEntity.SetFieldValue(node.Name, e.Data, "drop", null);
            reBindEntityToTree();
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
            current_node = e.Node;

            // The bottom list is replaced with the recent inputs stored under this node's name.
            List<string> lastInput = CatcherEntity.common.LastInput.GetValue(e.Node.Name);
            list_lastestinput.Items.Clear();
            foreach (string item in lastInput)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = item;
                list_lastestinput.Items.Add(lvi);
            }
        }

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            string newLabel = e.Label;
            // WinForms gives a null label when the edit is cancelled. The new text goes to the
            // entity with source "edit", and the tree is not rebound.
            if (null == newLabel)
                return;
            CurrentEntity.SetFieldValue(e.Node.Name, newLabel, "edit", null);

        }

        /// <summary>
        /// metel课程
        /// </summary>
        private void tsmiNewIxneRenCourse_Click(object sender, EventArgs e)
        {
            // The new course is tagged with the logged-in user's id before binding.
            var c = new IxneRenCourse.Course();
            c.SetUserName(
                    common.User.user?.userId
                );
            bindEntityToTree(c);
        }

        private void tsmiSchoolWeb_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://gaozhi.ixneren.cn/lister");
            }
            catch (Exception)
            {
            }
        }

        private void tsmiAPCategory_Click(object sender, EventArgs e)
        {

        }

        private void Form1_Move(object sender, EventArgs e)
        {
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
            saveUI();
        }

        void saveUI()
        {
            var pp = new PoseSize();
            pp.pos = this.Location;
            pp.size = this.Size;
            CatcherEntity.common.UI.SavePosSize(pp, "CourseCatcher");
        }

        void reloadPosition()
        {
            var ps = CatcherEntity.common.UI.GetPosSize("CourseCatcher");
            if (null != ps)
            {
                this.Location = ps.pos;
                this.Size = ps.size;
            }
        }

        private void list_lastestinput_DoubleClick(object sender, EventArgs e)
        {
            // Picks from the recent list never go to the rno node; with nothing selected, an empty
            // string is written.
            if (treeView1.SelectedNode.Name.ToLower() == "rno")
                return;
            string selValue = "";
            if (list_lastestinput.SelectedItems.Count > 0)
            {
                selValue = list_lastestinput.SelectedItems[0].Text;
            }
            CurrentEntity.SetFieldValue(treeView1.SelectedNode.Name, selValue, "last", null);
            reBindEntityToTree();
        }

        private void tsmiTempCourse_Click(object sender, EventArgs e)
        {
            // A fresh course restores its temporary state; only the texts of the existing nodes
            // are refreshed, and the tree is not rebuilt.
            CurrentEntity = new IxneRenCourse.Course();
            CurrentEntity.SetUserName(
                common.User.user?.userId
            );
            CurrentEntity.RestoreTemp();
            reBindEntityToTree();
        }

        private void tsmiOpenIxneRenRno_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard text is used as the course number; any failure while loading is shown
                // as a message.
                if (System.Windows.Forms.Clipboard.ContainsData(System.Windows.Forms.DataFormats.Text))
                {
                    var rno = System.Windows.Forms.Clipboard.GetData(System.Windows.Forms.DataFormats.Text);
                    CurrentEntity = new IxneRenCourse.Course();
                    CurrentEntity.SetUserName(
                        common.User.user?.userId
                    );
                    CurrentEntity.Load(rno.ToString());
                    reBindEntityToTree();
                }
                else
                {
                    MessageBox.Show("剪贴板中不包含课程号");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("出错: {0}", ex.Message));
            }
        }

        private void tsmiResource_Click(object sender, EventArgs e)
        {
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            savePassedSecond++;
            tsslTimer.Text = savePassedSecond.ToString();
            // DoEvents lets pending UI messages run once per tick.
            Application.DoEvents();
        }

        private void tsmiOldResCatcher_Click(object sender, EventArgs e)
        {
            // The tool path is relative to the startup folder; the arguments are the user id,
            // "ixneren_course" and the current rno.
            string resCatcher = System.Windows.Forms.Application.StartupPath + @"\..\metelconsole\rescatcher.exe";
            string arg = string.Format("{0} ixneren_course {1}",
                common.User.user?.userId,
                CurrentEntity.GetFieldValue("rno"));
            try
            {
                System.Diagnostics.Process.Start(resCatcher, arg);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tsmiNewResCatcher_Click(object sender, EventArgs e)
        {
            // Opens a local URL with the current rno as its last segment through the shell's
            // default handler.
            string arg = string.Format("http://localhost:3399/IxneRenResCatcher/{0}", CurrentEntity.GetFieldValue("rno"));
            System.Diagnostics.Process.Start(arg);
        }
    }
}
