/*
 * Listens to the TrackableBehaviour on the same object and mirrors its tracking state onto
 * everything beneath it. Start registers for events, OnTrackableStateChanged sorts each new status
 * into found or lost, and the two private handlers switch renderers, colliders, terrains and
 * canvases on or off, then log the trackable's name.
 */
using UnityEngine;

namespace Vuforia
{
    /// <summary>
    /// This implements a simple default behavior for trackable event handlers in Vuforia:
    /// - when the trackable is detected/tracked, it enables all renderers, colliders, terrains, and canvases.
    /// - when tracking is lost, these components are disabled
    /// 
    /// To make use of it, simply attach it to the GameObject holding the trackable behavior component.
    /// Make sure that all initial states of the renderers, colliders, terrains, canvases are set properly in the scene.
    /// </summary>
    public class DefaultTrackableEventHandler : MonoBehaviour,
                                                ITrackableEventHandler
    {
        #region PRIVATE_MEMBER_VARIABLES

        /// <summary>
        /// Set in Start; it stays null if the object has no TrackableBehaviour, and then no events
        /// ever reach this handler.
        /// </summary>
        private TrackableBehaviour mTrackableBehaviour;

        #endregion // PRIVATE_MEMBER_VARIABLES

        #region UNTIY_MONOBEHAVIOUR_METHODS

        void Start()
        {
            mTrackableBehaviour = GetComponent<TrackableBehaviour>();
            if (mTrackableBehaviour)
            {
                // Registering makes Vuforia call OnTrackableStateChanged on this handler for each
                // status change.
                mTrackableBehaviour.RegisterTrackableEventHandler(this);
            }
        }

        #endregion // UNTIY_MONOBEHAVIOUR_METHODS

        #region PUBLIC_METHODS

        /// <summary>
        /// Implementation of the ITrackableEventHandler function called when the
        /// tracking state changes.
        /// </summary>
        public void OnTrackableStateChanged(
                                        TrackableBehaviour.Status previousStatus,
                                        TrackableBehaviour.Status newStatus)
        {
            // Only these three statuses count as found; every other status takes the lost path.
            if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
            {
                OnTrackingFound();
            }
            else
            {
                OnTrackingLost();
            }
        }

        #endregion // PUBLIC_METHODS

        #region PRIVATE_METHODS

        /// <summary>
        /// GetComponentsInChildren also returns components on this object itself, not only on its
        /// children.
        /// </summary>
        private void OnTrackingFound()
        {
            // Passing true includes inactive children for renderers and colliders, whereas
            // terrains and canvases are gathered only from active ones, so a canvas on an inactive
            // child is left as it was.
            var rendererComponents = GetComponentsInChildren<Renderer>(true);
            var colliderComponents = GetComponentsInChildren<Collider>(true);
            var terrainComponents = GetComponentsInChildren<Terrain>();
            var canvasComponents = GetComponentsInChildren<Canvas>();

            // Enable rendering:
            foreach (var component in rendererComponents)
                component.enabled = true;

            // Enable colliders:
            foreach (var component in colliderComponents)
                component.enabled = true;

            // Enable terrains:
            foreach (var component in terrainComponents)
                component.enabled = true;

            // Enable canvas':
            foreach (var component in canvasComponents)
                component.enabled = true;

            // mTrackableBehaviour is always set when this runs, because events only arrive after
            // Start has registered through it.
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
        }


        /// <summary>
        /// Mirror of OnTrackingFound with the same component queries, setting enabled to false
        /// instead.
        /// </summary>
        private void OnTrackingLost()
        {
            var rendererComponents = GetComponentsInChildren<Renderer>(true);
            var colliderComponents = GetComponentsInChildren<Collider>(true);
            var terrainComponents = GetComponentsInChildren<Terrain>();
            var canvasComponents = GetComponentsInChildren<Canvas>();

            // Disable rendering:
            foreach (var component in rendererComponents)
                component.enabled = false;

            // Disable colliders:
            foreach (var component in colliderComponents)
                component.enabled = false;

            // Disable terrains:
            foreach (var component in terrainComponents)
                component.enabled = false;

            // Disable canvas':
            foreach (var component in canvasComponents)
                component.enabled = false;

            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
        }

        #endregion // PRIVATE_METHODS
    }
}
