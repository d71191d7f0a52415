using System.Drawing;

namespace CatcherEntity.model
{
    public class PoseSize
    {
        public Point pos;
        public Size size;
    }
}
