// Stand-in for the Vuforia AR SDK: the device camera, the video background renderer and the
// behaviour component factory. CameraDevice keeps the camera's direction, running state and torch,
// and refuses a call made out of order; VuforiaRenderer keeps the background config.
using System;

namespace Vuforia
{
    public class CameraDevice
    {
        public enum CameraDirection
        {
            CAMERA_DEFAULT,
            CAMERA_BACK,
            CAMERA_FRONT,
        }

        public static CameraDevice Instance { get; private set; } = new CameraDevice();

        // the AR camera as the scene starts it: initialized and running; the host reads Running and Torch
        CameraDirection direction;
        bool initialized = true;
        public bool Running { get; private set; } = true;
        public bool Torch { get; private set; }

        // host side
        public static void Reset() => Instance = new CameraDevice();

        public CameraDirection GetCameraDirection() => direction;

        public bool Init(CameraDirection cameraDirection)
        {
            if (initialized)
                return false;
            direction = cameraDirection;
            return initialized = true;
        }

        public bool Deinit()
        {
            if (!initialized || Running)
                return false;
            initialized = false;
            return true;
        }

        public bool Start()
        {
            if (!initialized || Running)
                return false;
            return Running = true;
        }

        public bool Stop()
        {
            if (!Running)
                return false;
            Running = false;
            Torch = false;
            return true;
        }

        public bool SetFlashTorchMode(bool on)
        {
            if (!Running)
                return false;
            Torch = on;
            return true;
        }
    }

    public class VuforiaRenderer
    {
        public enum VideoBackgroundReflection
        {
            DEFAULT,
            ON,
            OFF,
        }

        public struct VideoBGCfgData
        {
            public VideoBackgroundReflection reflection;
        }

        VideoBGCfgData config;

        public static VuforiaRenderer Instance { get; private set; } = new VuforiaRenderer();

        // host side
        public static void Reset() => Instance = new VuforiaRenderer();

        public VideoBGCfgData GetVideoBackgroundConfig() => config;

        public void SetVideoBackgroundConfig(VideoBGCfgData config) => this.config = config;
    }

    public interface IBehaviourComponentFactory
    {
    }

    public class VuforiaBehaviourComponentFactory : IBehaviourComponentFactory
    {
    }

    public static class BehaviourComponentFactory
    {
        public static IBehaviourComponentFactory Instance { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class FactorySetter : Attribute
    {
    }
}
