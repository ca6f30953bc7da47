// Stands in for MvvmCross: a colour held as one ARGB int.
namespace MvvmCross.Platform.UI
{
    public class MvxColor
    {
        public MvxColor(int argb)
        {
            ARGB = argb;
        }

        public int ARGB { get; private set; }
    }
}
