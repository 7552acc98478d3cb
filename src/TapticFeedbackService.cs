    /// <summary>
    /// Turns feedback requests into taptic calls, skipping the None value of each enum;
    /// Notification and Impact pass the enum's integer value minus one, so a member whose value is
    /// 1 is sent as 0. Instance is a static slot that must be assigned before callers use it. In
    /// this code the support check always returns true and the three output methods only write a
    /// debug log line naming the kind and type.
    /// </summary>
    public class TapticFeedbackService
    {
        public static TapticFeedbackService Instance;

        readonly DesperateDevs.Logging.Logger _logger =
            DesperateDevs.Logging.fabl.GetLogger(typeof(TapticFeedbackService).FullName);

        public void Notification(NotificationFeedback feedback)
        {
            if (_unitySupportsTapticFeedback() && feedback != NotificationFeedback.None)
            {
                _unityTapticNotification((int)feedback - 1);
            }
        }

        public void Impact(ImpactFeedback feedback)
        {
            if (_unitySupportsTapticFeedback() && feedback != ImpactFeedback.None)
            {
                _unityTapticImpact((int)feedback - 1);
            }
        }

        public void Selection()
        {
            if (_unitySupportsTapticFeedback())
            {
                _unityTapticSelection();
            }
        }

        private bool _unitySupportsTapticFeedback()
        {
            return true;
        }

        void _unityTapticNotification(int type)
        {
            _logger.Debug("TapticFeedback Notification: " + type);
        }

        void _unityTapticImpact(int type)
        {
            _logger.Debug("TapticFeedback Impact: " + type);
        }

        void _unityTapticSelection()
        {
            _logger.Debug("TapticFeedback Selection");
        }
    }
