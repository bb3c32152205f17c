// Stand-in for the Vuforia AR SDK: trackables and their event handlers. The host reports a
// target's tracking status the way the AR camera would: a handler hears the current status when it
// registers, then each change with the previous and the new status. The abstract behaviours add
// nothing here.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
    public interface ITrackableEventHandler
    {
        void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus);
    }

    public class VuforiaMonoBehaviour : MonoBehaviour
    {
    }

    public class TrackableBehaviour : VuforiaMonoBehaviour
    {
        public enum Status
        {
            NOT_FOUND = -1,
            UNKNOWN,
            UNDEFINED,
            DETECTED,
            TRACKED,
            EXTENDED_TRACKED,
        }

        readonly List<ITrackableEventHandler> handlers = new List<ITrackableEventHandler>();

        // set by the host
        public string TrackableName { get; set; }

        // host side
        public Status CurrentStatus { get; private set; } = Status.NOT_FOUND;

        // a new handler hears the target's current status at once
        public void RegisterTrackableEventHandler(ITrackableEventHandler trackableEventHandler)
        {
            handlers.Add(trackableEventHandler);
            trackableEventHandler.OnTrackableStateChanged(Status.UNKNOWN, CurrentStatus);
        }

        // host side: what the AR camera does when it sees the target change; no change calls nobody
        public void Report(Status newStatus)
        {
            var previous = CurrentStatus;
            if (newStatus == previous)
                return;
            CurrentStatus = newStatus;
            foreach (var h in handlers.ToArray())
                h.OnTrackableStateChanged(previous, newStatus);
        }
    }

    public class DataSetTrackableBehaviour : TrackableBehaviour
    {
    }

    public abstract class ImageTargetAbstractBehaviour : DataSetTrackableBehaviour
    {
    }

    public abstract class CylinderTargetAbstractBehaviour : DataSetTrackableBehaviour
    {
    }

    public abstract class CloudRecoAbstractBehaviour : MonoBehaviour
    {
    }

    public abstract class BackgroundPlaneAbstractBehaviour : MonoBehaviour
    {
    }

    public abstract class HideExcessAreaAbstractBehaviour : MonoBehaviour
    {
    }
}
