// Stand-in for Xamarin.FFImageLoading (FFImageLoading.ImageService, FFImageLoading.Config.Configuration):
// the image service's one-time configuration, which the Android head sets at start-up
// (ImageService.Instance.Initialize(new Configuration { Verbose... })). It keeps what it was given.
using System;

namespace FFImageLoading.Config
{
    /// <summary>
    /// Settings of the image service (the logging switches the app sets).
    /// </summary>
    public class Configuration
    {
        public bool VerboseLogging { get; set; }
        public bool VerbosePerformanceLogging { get; set; }
        public bool VerboseMemoryCacheLogging { get; set; }
        public bool VerboseLoadingCancelledLogging { get; set; }
    }
}

namespace FFImageLoading
{
    using FFImageLoading.Config;

    public class ImageService
    {
        static readonly ImageService instance = new ImageService();
        readonly object gate = new object();
        Configuration config;

        ImageService()
        {
        }

        /// <summary>
        /// The process-wide image service.
        /// </summary>
        public static ImageService Instance => instance;

        /// <summary>
        /// The configuration given to Initialize, or null before it ran.
        /// </summary>
        public Configuration Config
        {
            get { lock (gate) return config; }
        }

        public bool IsInitialized
        {
            get { lock (gate) return config != null; }
        }

        /// <summary>
        /// Sets the service's configuration; a later call replaces it.
        /// </summary>
        public void Initialize(Configuration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));
            lock (gate)
                config = configuration;
        }
    }
}
