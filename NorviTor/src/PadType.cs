/*
 * Names a padding side: PAD_LEFT is 0, PAD_RIGHT is 1.
 */
namespace NorviTor
{
    enum PadType
    {
        PAD_LEFT,
        PAD_RIGHT
    }
}
