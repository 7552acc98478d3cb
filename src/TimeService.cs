    /// <summary>
    /// Forwards clock, delta time and time scale to the injected time provider, and formats the
    /// span between two dates with its two largest units, using the replaceable labels D, H, M and
    /// S. For example 1 day 3 hours 20 minutes gives "1d 3h", 90 seconds gives "1m 30s" and 45.7
    /// seconds gives "45s"; a negative span falls through to "0s".
    /// </summary>
    public class TimeService
    {
        public static TimeService Instance;

        readonly ITimeProvider _timeProvider;

        public string D = "d";
        public string H = "h";
        public string M = "m";
        public string S = "s";

        public TimeService(ITimeProvider timeProvider)
        {
            _timeProvider = timeProvider;
        }

        public System.DateTime Now => _timeProvider.Now;

        public System.DateTime UtcNow => _timeProvider.UtcNow;

        public float DeltaTime => _timeProvider.DeltaTime;

        public float TimeScale
        {
            get => _timeProvider.TimeScale;
            set => _timeProvider.TimeScale = value;
        }

        public string GetReadableTimeSpan(System.DateTime startDate, System.DateTime endDate)
        {
            var span = endDate - startDate;

            if (span.TotalDays >= 1)
            {
                return ((int) span.TotalDays) + D + " " + span.Hours + H;
            }

            if (span.TotalHours >= 1)
            {
                return ((int) span.TotalHours) + H + " " + span.Minutes + M;
            }

            if (span.TotalMinutes >= 1)
            {
                return ((int) span.TotalMinutes) + M + " " + span.Seconds + S;
            }

            return System.Math.Max(0, span.Seconds) + S;
        }
    }
