/*
 * Empty subclass: all behaviour comes from BackgroundPlaneAbstractBehaviour.
 */
namespace Vuforia
{
    public class BackgroundPlaneBehaviour : BackgroundPlaneAbstractBehaviour
    {
    }
}
