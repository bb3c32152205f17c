using UnityEngine;


namespace Vuforia
{
    /// <summary>
    /// A MonoBehaviour that implements cloud recognition functionality.
    /// </summary>
    public class CloudRecoBehaviour : CloudRecoAbstractBehaviour
    {
    }
}
