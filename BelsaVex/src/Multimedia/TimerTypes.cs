/*
 * Holds timer period bounds and whether a timer fires once or periodically.
 */
namespace Multimedia
{
    public struct TimerCaps
    {
        public int periodMin;
        public int periodMax;
    }

    public enum TimerMode
    {
        OneShot = 0,
        Periodic = 1,
    }
}
