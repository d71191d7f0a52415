using System.Drawing;

namespace CatcherEntity.model
{
    public class CommonField
    {
        public string name;
        public Image img;
        public object value;
        public string showValue;
        public bool HideMainWhenDoubleClick;
    }
}
