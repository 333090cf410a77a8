/*
 * Names the four movement directions, plus None for no movement.
 */
namespace DravoRa.XMS
{
    public enum Direction
    {
        Up,
        Down,
        Left,
        Right,
        None
    }
}
