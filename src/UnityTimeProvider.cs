    /// <summary>
    /// Supplies system local and UTC clocks, plus Unity's frame delta time and global time scale,
    /// which can also be set.
    /// </summary>
    public class UnityTimeProvider : ITimeProvider
    {
        public System.DateTime Now => System.DateTime.Now;
        public System.DateTime UtcNow => System.DateTime.UtcNow;

        public float DeltaTime => UnityEngine.Time.deltaTime;

        public float TimeScale
        {
            get => UnityEngine.Time.timeScale;
            set => UnityEngine.Time.timeScale = value;
        }
    }
