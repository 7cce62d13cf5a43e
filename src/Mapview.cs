/*
 * Keeps one renderer component on the planetarium camera's object, moving it when that camera
 * changes, and after each render calls AHMapCircle.Render when the map is open, outside the space
 * center, and the supplied condition allows it.
 */
using System;
using KSP.UI.Screens;
using UnityEngine;

namespace AntennaHelperNext
{
    public enum AHRangeDetail { Bubbles, Flight, Editor }

    public class AHMapCameraRenderer : MonoBehaviour
    {
        public Func<bool> ShouldRender;

        /// <summary>
        /// Returns current untouched if there is no camera or it already sits there; otherwise
        /// destroys it and reuses or adds the component, so callers must keep the returned
        /// reference.
        /// </summary>
        public static AHMapCameraRenderer Attach(AHMapCameraRenderer current, Func<bool> shouldRender)
        {
            var cam = PlanetariumCamera.Camera;
            if (cam == null)
                return current;

            if (current != null && current.gameObject == cam.gameObject)
                return current;

            if (current != null)
                Destroy(current);

            var r = cam.gameObject.GetComponent<AHMapCameraRenderer>();
            if (r == null)
                r = cam.gameObject.AddComponent<AHMapCameraRenderer>();

            r.ShouldRender = shouldRender;
            return r;
        }

        public static void Detach(AHMapCameraRenderer current)
        {
            if (current != null)
                Destroy(current);
        }

        void OnPostRender()
        {
            if (!MapView.MapIsEnabled || HighLogic.LoadedScene == GameScenes.SPACECENTER)
                return;

            // A null condition counts as allowing rendering.
            if (ShouldRender != null && !ShouldRender())
                return;

            AHMapCircle.Render();
        }
    }
}
