namespace Vuforia
{
    /// <summary>
    /// A CylinderTargetBehaviour represents a cylindrical surface detectable by the Vuforia.
    /// It inherits from DataSetTrackableBehaviour, so see also the documentation for this class.
    ///
    /// Unity Limitation: Multi-Target doesn't support scaling along the y-axis. Unity doesn't allow objects to flip between clockwise
    /// and counter-clockwise, but scaling such that the y-axis is flipped causes this and it's recommended to use a negative scaling
    /// in the x or z axis instead.
    /// </summary>
    public class CylinderTargetBehaviour : CylinderTargetAbstractBehaviour
    {
    }
}
