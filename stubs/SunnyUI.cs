// Stand-in for SunnyUI, which no registry here serves: its configuration base, one instance of T.
namespace Sunny.UI
{
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
