// Stand-in for Xamarin.FFImageLoading.Forms (FFImageLoading.Forms.CachedImage, CachedImageEvents):
// the caching image view with the members the app's XAML sets: Source (an ImageSource, made
// from a string in XAML or a binding), Aspect, Transformations (a child collection in XAML) and
// the Finish event. Drawing the picture is a renderer's job. What this class does is the load:
// each time Source is set, the source is loaded and then Finish is raised on the main thread.
// A file or resource source counts as loaded at once (the platform owns those files); a web
// (http/https) or file URI source is fetched, and a stream source is read to its end. Finish
// follows on success and on failure, as in FFImageLoading; a load overtaken by a newer Source
// raises nothing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// Event argument types of CachedImage.
    /// </summary>
    public static class CachedImageEvents
    {
        /// <summary>
        /// Raised with Finish when a load of the image's source has ended.
        /// </summary>
        public class FinishEventArgs : EventArgs
        {
            public FinishEventArgs(ImageSource source)
            {
                Source = source;
            }

            /// <summary>
            /// The source whose load ended.
            /// </summary>
            public ImageSource Source { get; }
        }
    }

    public class CachedImage : View
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(CachedImage), null,
                propertyChanged: (b, o, n) => ((CachedImage)b).OnSourceChanged((ImageSource)n));

        public static readonly BindableProperty AspectProperty =
            BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(CachedImage), Aspect.AspectFit);

        public static readonly BindableProperty TransformationsProperty =
            BindableProperty.Create(nameof(Transformations), typeof(List<ITransformation>), typeof(CachedImage), null,
                defaultValueCreator: b => new List<ITransformation>());

        int loadVersion;
        CancellationTokenSource loadCancel;

        /// <summary>
        /// The picture to show: a file name, a resource, a URI or a stream.
        /// </summary>
        [TypeConverter(typeof(ImageSourceConverter))]
        public ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public Aspect Aspect
        {
            get => (Aspect)GetValue(AspectProperty);
            set => SetValue(AspectProperty, value);
        }

        /// <summary>
        /// Transformations applied to the picture, in order (e.g. a circle crop).
        /// </summary>
        public List<ITransformation> Transformations
        {
            get => (List<ITransformation>)GetValue(TransformationsProperty);
            set => SetValue(TransformationsProperty, value);
        }

        /// <summary>
        /// Raised on the main thread when a load of Source has ended, loaded or failed.
        /// </summary>
        public event EventHandler<CachedImageEvents.FinishEventArgs> Finish;

        void OnSourceChanged(ImageSource source)
        {
            var version = Interlocked.Increment(ref loadVersion);
            var previous = Interlocked.Exchange(ref loadCancel, null);
            previous?.Cancel();
            if (source == null)
                return;

            switch (source)
            {
                case UriImageSource uri when uri.Uri != null && IsFetchable(uri.Uri):
                    StartLoad(version, source, ct => FetchAsync(uri.Uri, ct));
                    break;
                case StreamImageSource stream when stream.Stream != null:
                    StartLoad(version, source, ct => ReadAsync(stream, ct));
                    break;
                default:
                    // File and resource names are the platform's own files: loaded as they are.
                    PostFinish(version, source);
                    break;
            }
        }

        void StartLoad(int version, ImageSource source, Func<CancellationToken, Task> load)
        {
            var cts = new CancellationTokenSource();
            Interlocked.Exchange(ref loadCancel, cts)?.Cancel();
            Task.Run(async () =>
            {
                try
                {
                    await load(cts.Token).ConfigureAwait(false);
                }
                catch (Exception e) when (!cts.IsCancellationRequested)
                {
                    Console.Error.WriteLine($"CachedImage: cannot load {Describe(source)}: {e.Message}");
                }
                catch (OperationCanceledException)
                {
                }
                if (!cts.IsCancellationRequested)
                    PostFinish(version, source);
            });
        }

        void PostFinish(int version, ImageSource source)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (Volatile.Read(ref loadVersion) != version)
                    return;
                Finish?.Invoke(this, new CachedImageEvents.FinishEventArgs(source));
            });
        }

        static bool IsFetchable(Uri uri) =>
            uri.IsAbsoluteUri && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps || uri.IsFile);

        static async Task FetchAsync(Uri uri, CancellationToken ct)
        {
            if (uri.IsFile)
            {
                await File.ReadAllBytesAsync(uri.LocalPath, ct).ConfigureAwait(false);
                return;
            }
            using var response = await http.GetAsync(uri, ct).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            await response.Content.ReadAsByteArrayAsync(ct).ConfigureAwait(false);
        }

        static async Task ReadAsync(StreamImageSource source, CancellationToken ct)
        {
            using var s = await source.Stream(ct).ConfigureAwait(false);
            if (s == null)
                throw new InvalidDataException("the stream source gave no stream");
            await s.CopyToAsync(Stream.Null, ct).ConfigureAwait(false);
        }

        static string Describe(ImageSource source) => source switch
        {
            UriImageSource u => u.Uri?.ToString(),
            FileImageSource f => f.File,
            _ => source.GetType().Name
        };
    }
}
