/*
 * Sets the current activity's requested orientation and can restore the orientation saved by the
 * last ForceLandscape.
 */
using Android.App;
using Android.Content.PM;
using RaldeVik.Shared.Interface;
using Xamarin.Essentials;

namespace RaldeVik.Shared.Droid
{
    public class ScreenOrientationManager : IScreenOrientationManager
    {
        /// <summary>
        /// Saved by ForceLandscape only; it stays Unspecified until then, so an earlier restore
        /// sets Unspecified.
        /// </summary>
        private ScreenOrientation _orientation = ScreenOrientation.Unspecified;

        private Activity GetActivity()
        {
            return Platform.CurrentActivity;
        }

        public bool LockScreenOrientation { get; set; } = true;

        public void ForceLandscape()
        {
            // The saved value is overwritten on every call: two ForceLandscape calls in a row save
            // Landscape, so a later restore keeps landscape.
            _orientation = GetActivity().RequestedOrientation;
            GetActivity().RequestedOrientation = ScreenOrientation.Landscape;
        }

        public void ForcePortrait()
        {
            GetActivity().RequestedOrientation = ScreenOrientation.Portrait;
        }

        /// <summary>
        /// Portrait then ForceLandscape saves Portrait, and this call restores it; the assignment
        /// is skipped when the activity already has that orientation.
        /// </summary>
        public void ForcePreScreenOrientation()
        {
            if (GetActivity().RequestedOrientation != _orientation)
            {
                GetActivity().RequestedOrientation = _orientation;
            }
        }

        public void ForceUnknownOrientation()
        {
            
        }

        public void ForceOrientation(object ori)
        {
            
        }
    }
}
