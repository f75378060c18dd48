/*
 * Static fields hold the game state that Form1's handlers share: counts, score, level, seconds,
 * and the last mouse and button positions.
 */
namespace frm1;

internal class Module1
{
    public static int Misses;

    public static int Hits;

    public static int LastMouseX;

    public static int LastMouseY;

    public static int LastButtonX;

    public static int LastButtonY;

    public static int MouseDistance;

    public static int ButtonDistance;

    public static int Score;

    public static int Level;

    public static int StartX;

    public static int StartY;

    public static int Seconds;
}
