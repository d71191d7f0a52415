using System.Collections.Generic;
using System.Windows.Forms;
using CatcherEntity.model;

namespace CatcherEntity
{
    /// <summary>
    /// 可采集的实体
    /// </summary>
    public interface IEntity
    {
        string GetComponentName();
        string GetComponentVersion();
        void SetUserName(string userName);
        void Load(string rno);
        /// <summary>
        /// 保存, 成功返回空串, 否则返回要显示的信息
        /// </summary>
        string Save();
        void RestoreTemp();
        List<CommonField> ShowableFields();
        CommonField GetField(string name);
        object GetFieldValue(string name);
        void SetFieldValue(string name, object value, string from, string showValue);
        void DoubleClickNode(TreeNode node);
        void RightClickNode(TreeNode node);
        void WebClickEvent(string[] args);
    }
}
