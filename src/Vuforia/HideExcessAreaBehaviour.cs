/*
 * Empty subclass: all behaviour comes from HideExcessAreaAbstractBehaviour.
 */
namespace Vuforia
{
    public class HideExcessAreaBehaviour : HideExcessAreaAbstractBehaviour
    {
    }
}
