using System.Linq;
using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// An ImageTargetBehaviour represents an image that can be detected and tracked by Vuforia.
    ///
    /// This script serves as an example of how to subclass from DataSetTrackableBehaviour to create named instances
    /// of a trackable image target.
    ///
    /// Please note that any scaling of the object being tracked will not work as expected.
    /// The scale should be modified on a parent game object and the script should be attached to a child game object.
    /// </summary>
    public class ImageTargetBehaviour : ImageTargetAbstractBehaviour
    {
    }
}
