/*
 * Declares two option sets: a turning direction, and a mode among circle, arc and rotate.
 */
namespace sdv
{
    public enum Direction
    {
        Clockwise, AntiClockwise
    }

    public enum Orientation
    {
        Circle, Arc, Rotate
    }
}
