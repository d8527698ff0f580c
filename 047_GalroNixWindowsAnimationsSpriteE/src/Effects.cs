using System.Drawing;
using System.Media;
using GalroNix.Framework;

namespace GalroNix.Windows.Animations.SpriteEngines
{
    /// <summary>
    /// Conventent methods to create Sprite Animation Engines.
    /// </summary>
    public static class Effects
    {
        /// <summary>
        /// Creates Move effect to an offset from the sprite center.
        /// </summary>
        public static Move Move(int x, int y) { return new Move(new Pointer(new Point(x, y))); }

        /// <summary>
        /// Creates Move effect from a point to a point.
        /// </summary>
        public static Move Move(Point from, Point to) { return new Move(new Pointer(from), new Pointer(to)); }

        /// <summary>
        /// Creates Move effect to the specified corner of the screen.
        /// </summary>
        public static Move Move(Corner toCorner) { return new Move(Pointers.ToCorner(toCorner)); }

        /// <summary>
        /// Creates Move effect to the specified corner of the screen and offset.
        /// </summary>
        public static Move Move(Corner toCorner, Point toOffset) { return new Move(Pointers.ToCorner(toCorner, toOffset)); }

        /// <summary>
        /// Creates Move effect from the corner of the screen to another corner.
        /// </summary>
        public static Move Move(Corner fromCorner, Corner toCorner) { return new Move(Pointers.ToCorner(fromCorner), Pointers.ToCorner(toCorner)); }

        /// <summary>
        /// Creates Move effect from the corner of the screen to another corner from the specified offset.
        /// </summary>
        public static Move Move(Corner fromCorner, Corner toCorner, Point toOffset) { return new Move(Pointers.ToCorner(fromCorner), Pointers.ToCorner(toCorner, toOffset)); }

        /// <summary>
        /// Creates Move effect from the corner of the screen to another corner from the specified offset.
        /// </summary>
        public static Move Move(Corner fromCorner, Point fromOffset, Corner toCorner, Point toOffset) { return new Move(Pointers.ToCorner(fromCorner, fromOffset), Pointers.ToCorner(toCorner, toOffset)); }

        /// <summary>
        /// Creates Move effect from the sprirte relative location, proportional (0-1) to the screen size.
        /// </summary>
        public static Move Move(float fromProportionX, float fromProportionY, float toProportionX, float toProportionY) { return Move(Corner.MiddleCenter, fromProportionX, fromProportionY, toProportionX, toProportionY); }

        /// <summary>
        /// Creates Move effect from the sprirte relative location, proportional (0-1) to the screen size.
        /// </summary>
        public static Move Move(Corner spriteCorner, float fromProportionX, float fromProportionY, float toProportionX, float toProportionY) { return new Move(Pointers.ToProportion(spriteCorner, fromProportionX, fromProportionY), Pointers.ToProportion(spriteCorner, toProportionX, toProportionY)); }

        /// <summary>
        /// Creates expression to move the sprite center no further from the reference pixel than the specified distance in the direction of align.
        /// </summary>
        public static Reach Reach(int reference, int distance) { return new Reach(Pointers.ToReference(reference, distance)); }

        /// <summary>
        /// Creates expression to move the sprite center towards the corner of the screen.
        /// </summary>
        public static Reach Reach(Corner corner) { return new Reach(Pointers.ToCorner(corner)); }

        /// <summary>
        /// Creates expression to move the sprite center towards the corner of the screen at the specified offset.
        /// </summary>
        public static Reach Reach(Corner corner, Point offset) { return new Reach(Pointers.ToCorner(corner, offset)); }

        /// <summary>
        /// Creates the expression that represents move of the sprite MiddleCenter towards the corner of the screen.
        /// </summary>
        public static Move MoveTo(Corner toReference) { return new Reach(Pointers.ToCorner(Corner.MiddleCenter, toReference)); }

        /// <summary>
        /// Creates effect to fade the dpacity of the sprite from the defined start to the defined finish in the specified duration.
        /// </summary>
        public static FadeTo FadeTo(float from, float to) { return new FadeTo(from, to); }

        /// <summary>
        /// Creates effect to fade the dpacity of the sprite between the specified values.
        /// </summary>
        public static Opacity Fade(float from, float to) { return new Opacity(from, to); }

        /// <summary>
        /// Creates effect to fade the dpacity of the sprite to the specified value with eazing.
        /// </summary>
        public static EazedFade EazedFade(float to, float easing) { return new EazedFade(to, easing); }

        /// <summary>
        /// Creates the bounds effect towards the specified area.
        /// </summary>
        public static ExpandTowards Bounds(Area to) { return new ExpandTowards(to); }

        /// <summary>
        /// Creates the bounds effect from the specified area towards another area.
        /// </summary>
        public static ExpandTowards Bounds(Area from, Area to) { return new ExpandTowards(from, to); }

        /// <summary>
        /// Creates effect to walk the sprite within the bounds.
        /// </summary>
        public static Walk Walk(Area to) { return new Walk(to); }

        /// <summary>
        /// Creates effect to walk the sprite within the bounds in the specified direction.
        /// </summary>
        public static Walk Walk(Area to, WalkDirection direction) { return new Walk(to, null, direction); }

        /// <summary>
        /// Creates effect to walk the sprite within the bounds in the specified direction towards the corner of the bounds.
        /// </summary>
        public static Walk Walk(Area to, Corner corner, WalkDirection direction) { return new Walk(to, null, direction, new AreaCorner(to, corner)); }

        /// <summary>
        /// Creates effect to walk the sprite in the X direction.
        /// </summary>
        public static Strafe Strafe(string speedAndDirection) { return new Strafe(speedAndDirection); }

        /// <summary>
        /// Creates effect to move the sprite in a sinusoidal or cosinusoidal wave relative to the axis.
        /// </summary>
        public static Wave Wave(int amplitude, Wavelength wavelength) { return new Wave(amplitude, wavelength); }

        /// <summary>
        /// Creates the wavelength of a sinusoidal or cosinusoidal wave.
        /// </summary>
        public static Cuve Cuve(int amplitude, int axisX, int axisY, int onCollision) { return new Cuve(amplitude, axisX, axisY, onCollision); }

        /// <summary>
        /// Creates the default effect to move the sprite in a sinusoidal or cosinusoidal wave relative from an axis to an axis.
        /// </summary>
        public static Wave Wave(int amplitude, int axisX, int axisY) { return Wave(amplitude, Cuve(axisX, axisY, axisX, 0)); }

        /// <summary>
        /// Creates the default effect to move the sprite in a sinusoidal or cosinusoidal wave.
        /// </summary>
        public static Wave Wave(int amplitude) { return Wave(amplitude, Cuve(2, 4, 2, 1)); }
    }

    /// <summary>
    /// Sprite effect to play audio.
    /// </summary>
    public class Audio : Effect
    {
        /// <summary>
        /// Creates an instance of the Audio effect specifying the resource embedded in this application.
        /// </summary>
        public static Audio Play(string audioEmbeddedResource)
        {
            // The resource name is only stored here; the stream is opened when Start runs.
            var audio = new Audio();
            audio.SetAudioEmbeddedResource(audioEmbeddedResource);
            return audio;
        }

        private bool _finished;
        private string _audioFileName;
        private SoundPlayer _audio;
        private string _audioEmbeddedResource;
        private SystemSound _systemSound;

        /// <summary>
        /// Returns the file name of the stream player.
        /// </summary>
        protected string GetAudioFileName() { return _audioFileName; }

        /// <summary>
        /// Sets the file name of the stream player.
        /// </summary>
        protected void SetAudioFileName(string value) { _audioFileName = value; }

        /// <summary>
        /// Returns the stream player.
        /// </summary>
        protected SoundPlayer GetAudio() { return _audio; }

        /// <summary>
        /// Sets the stream player.
        /// </summary>
        protected void SetAudio(SoundPlayer value) { _audio = value; }

        /// <summary>
        /// Returns the name of the embedded audio resource.
        /// </summary>
        protected string GetAudioEmbeddedResource() { return _audioEmbeddedResource; }

        /// <summary>
        /// Sets the name of the embedded audio resource.
        /// </summary>
        protected void SetAudioEmbeddedResource(string value) { _audioEmbeddedResource = value; }

        /// <summary>
        /// Returns the system sound to play.
        /// </summary>
        protected SystemSound GetSystemSound() { return _systemSound; }

        /// <summary>
        /// Set the system sound to play.
        /// </summary>
        protected void SetSystemSound(SystemSound value) { _systemSound = value; }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public Audio() { }

        /// <summary>
        /// Creates an instance of the Audio effect specifying the file to play.
        /// </summary>
        public Audio(string audioFileName) { SetAudioFileName(audioFileName); }

        /// <summary>
        /// Creates an instance of the Audio effect specifying the system sound to play.
        /// </summary>
        public Audio(SystemSound sound) { SetSystemSound(sound); }

        /// <summary>
        /// Play the audio.
        /// </summary>
        public override void Start()
        {
            if (!string.IsNullOrEmpty(GetAudioEmbeddedResource()))
            {
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var appName = assembly.GetName().Name;
                // Manifest resource names are built as the assembly name, a dot, then the given
                // name, so a resource named "ding.wav" in an assembly named "App" is looked up as
                // "App.ding.wav". The executing assembly is the one holding this code, so the
                // resource must be embedded there.
                var stream = assembly.GetManifestResourceStream(appName + "." + GetAudioEmbeddedResource());
                // A missing resource yields a null stream; the player is then left unset and
                // playback simply finishes without sound.
                if (stream != null)
                    SetAudio(new SoundPlayer(stream));
            }

            // A file name is checked after the embedded resource, so when both are set the file
            // player replaces the resource player. The replaced player is not stopped or disposed
            // here.
            if (!string.IsNullOrEmpty(GetAudioFileName()))
                SetAudio(new SoundPlayer(GetAudioFileName()));

            // Reset before the worker thread starts so Tick reports the effect as running again on
            // a restart; the thread sets it back to true once playback returns.
            _finished = false;
            // Playback runs on its own thread so that Start returns at once and the animation loop
            // keeps ticking while the sound plays.
            var delegater = new System.Threading.ThreadStart(StartThreaded);
            var thread = new System.Threading.Thread(delegater);
            thread.Start();            
        }

        /// <summary>
        /// Return true until the audio finish playing so it's aplayed synchronously with other animations.
        /// </summary>
        public override bool Tick(long currentTick) { return !_finished; }

        /// <summary>
        /// Stops and releases the stream player.
        /// </summary>
        public override void Stop()
        {
            // A system sound has no player to release, so Stop does nothing in that case, even if
            // a player was also set.
            if (GetSystemSound() != null)
                return;
            if (GetAudio() != null)
            {
                // Stopping the player makes a blocking PlaySync on the worker thread return, after
                // which that thread marks the effect finished.
                GetAudio().Stop();
                GetAudio().Dispose();
                // Cleared so that a later Stop does not dispose the same player twice; Start
                // creates a new player each time it runs.
                SetAudio(null);
            }
        }

        /// <summary>
        /// Start the audio.
        /// </summary>
        private void StartThreaded()
        {
            // A system sound takes precedence over any player. SystemSound.Play does not block, so
            // the effect reports finished almost at once rather than after the sound ends.
            if (GetSystemSound() != null)
                GetSystemSound().Play();
            else if (GetAudio() != null)
                GetAudio().PlaySync();
            // Written from the worker thread and read by Tick on the animation side; it only ever
            // goes from false to true within one playback.
            _finished = true;
        }
    }
}
