/*
 * Gives the rest of the program one static view of the GarbeNor recording engine. InitRecorder
 * must run first: it calls Rec.Init once, fills empty AppConfig recording settings with engine
 * defaults, and records whether any playback or microphone device exists. After that, the list
 * properties expose the engine's codecs, formats, rates and devices, returning empty arrays
 * instead of null. The audio device properties pick a user-set device or fall back to the default
 * one, and the volume properties read and write through whichever device they resolve to.
 * UninitRecorder releases the engine so InitRecorder can run again.
 */
using GarbeNor.Record;
using log4net;
using System;
using System.Text.RegularExpressions;

namespace Zenvitor.ScreenRecorder
{
    static class RecordEnv
    {
        private static ILog log = LogManager.GetLogger(typeof(RecordEnv));

        /// <summary>
        /// True only after Rec.Init succeeds and false again after Rec.Release succeeds; it makes
        /// repeated InitRecorder calls do nothing.
        /// </summary>
        private static bool initialized = false;
        public static string DefaultTempDir
        {
            get
            {
                return FileDirectoryProcessor.DefaultTempDirectory;
            }
        }

        /// <summary>
        /// Like the other list properties here, this maps a null engine array to an empty one, so
        /// callers can enumerate it or read Length without a null check.
        /// </summary>
        public static string[] PresetRegions
        {
            get
            {
                if (RecVideo.VideoPresetRegions == null)
                {
                    return new string[0];
                }
                return RecVideo.VideoPresetRegions;
            }
        }

        public static WebCamDevice[] WebCamDevices
        {
            get
            {
                if (RecWebcam.WebCamDevices == null)
                {
                    return new WebCamDevice[0];
                }
                return RecWebcam.WebCamDevices;
            }
        }

        public static string[] VideoCodecs
        {
            get
            {
                if (RecVideo.VideoCodecs == null)
                {
                    return new string[0];
                }
                return RecVideo.VideoCodecs;
            }
        }

        public static int[] Bitrates
        {
            get
            {
                if (RecVideo.Bitrates == null)
                {
                    return new int[0];
                }
                return RecVideo.Bitrates;
            }
        }

        public static float[] FrameRates
        {
            get
            {
                if (RecVideo.FrameRates == null)
                {
                    return new float[0];
                }
                return RecVideo.FrameRates;
            }
        }

        public static string[] VideoFileFormats
        {
            get
            {
                if (RecVideo.OutputFormats == null)
                {
                    return new string[0];
                }
                return RecVideo.OutputFormats;
            }
        }

        public static RecVideo.DefaultOption DefaultVedioOptions
        {
            get
            {
                return RecVideo.DefaultOptions;
            }
        }

        public static RecAudio.AudioDevice[] AudioDevices
        {
            get
            {
                if (RecAudio.AudioDevices == null)
                {
                    return new RecAudio.AudioDevice[0];
                }
                return RecAudio.AudioDevices;
            }
        }

        /// <summary>
        /// Both flags are set only by InitAudioDeviceStatus and stay false until InitRecorder has
        /// run.
        /// </summary>
        public static bool HasPlaybackDevice { get; private set; }
        public static bool HasRecordingDevice { get; private set; }

        private static RecAudio.AudioDevice customUsingSystemSoundDevice = null;
        /// <summary>
        /// A device set through the setter always wins. Otherwise the first non-null SystemSound
        /// device marked IsDefault is returned, or null if there is none. Setting null returns to
        /// this automatic choice.
        /// </summary>
        public static RecAudio.AudioDevice UsingSystemSoundDevice
        {
            get
            {
                if (customUsingSystemSoundDevice != null)
                {
                    return customUsingSystemSoundDevice;
                }
                foreach (RecAudio.AudioDevice device in AudioDevices)
                {
                    if (device == null)
                    {
                        continue;
                    }
                    if (device.Type == enumAudioDeviceType.SystemSound && device.IsDefault)
                    {
                        return device;
                    }
                }
                return null;
            }
            set
            {
                customUsingSystemSoundDevice = value;
                log.InfoFormat("Custom set system sound device to {0}.", value != null ? value.ToString() : "null");
            }
        }

        public static bool IsUsingCustomSystemSoundDevice
        {
            get
            {
                return customUsingSystemSoundDevice != null;
            }
        }

        private static RecAudio.AudioDevice customUsingMicrophoneDevice = null;
        /// <summary>
        /// Resolved the same way as UsingSystemSoundDevice, but for Microphone devices: the custom
        /// device first, then the first default microphone, then null.
        /// </summary>
        public static RecAudio.AudioDevice UsingMicrophoneDevice
        {
            get
            {
                if (customUsingMicrophoneDevice != null)
                {
                    return customUsingMicrophoneDevice;
                }
                foreach (RecAudio.AudioDevice device in AudioDevices)
                {
                    if (device == null)
                    {
                        continue;
                    }
                    if (device.Type == enumAudioDeviceType.Microphone && device.IsDefault)
                    {
                        return device;
                    }
                }
                return null;
            }
            set
            {
                customUsingMicrophoneDevice = value;
                log.InfoFormat("Custom set microphone device to {0}.", value != null ? value.ToString() : "null");
            }
        }

        public static bool IsUsingCustomMicrophoneDevice
        {
            get
            {
                return customUsingMicrophoneDevice != null;
            }
        }

        /// <summary>
        /// Matches AppConfig.RecAudioInput against each enum name exactly, case included. When
        /// nothing matches, this getter overwrites the setting with the engine default's name and
        /// returns that default, so a stale or empty setting is repaired on first read.
        /// </summary>
        public static enumAudioInput UsingAudioInput
        {
            get
            {
                if (Enum.GetValues(typeof(enumAudioInput)) is enumAudioInput[])
                {
                    enumAudioInput[] inputs = (enumAudioInput[])Enum.GetValues(typeof(enumAudioInput));
                    foreach (enumAudioInput input in inputs)
                    {
                        if (input.ToString() == AppConfig.RecAudioInput)
                        {
                            return input;
                        }
                    }
                }
                AppConfig.RecAudioInput = RecAudio.DefaultOptions.Input.ToString();
                return RecAudio.DefaultOptions.Input;
            }
        }

        /// <summary>
        /// Same lookup and repair as UsingAudioInput, applied to AppConfig.RecAudioQuality.
        /// </summary>
        public static enumAudioQuality UsingAudioQuality
        {
            get
            {
                if (Enum.GetValues(typeof(enumAudioQuality)) is enumAudioQuality[])
                {
                    enumAudioQuality[] qualities = (enumAudioQuality[])Enum.GetValues(typeof(enumAudioQuality));
                    foreach (enumAudioQuality quality in qualities)
                    {
                        if (quality.ToString() == AppConfig.RecAudioQuality)
                        {
                            return quality;
                        }
                    }
                }
                AppConfig.RecAudioQuality = RecAudio.DefaultOptions.Quality.ToString();
                return RecAudio.DefaultOptions.Quality;
            }
        }

        /// <summary>
        /// Set to "MP3" by InitRecConfig on every successful first initialization.
        /// </summary>
        public static string UsingAudioFormat { get; set; }

        /// <summary>
        /// Both events start with an empty handler, so raising them with no subscribers never meets
        /// a null delegate.
        /// </summary>
        public static event Action SystemVolumeChanged = delegate { };
        public static event Action MicrophoneVolumeChanged = delegate { };

        /// <summary>
        /// Volume (0..100) of the system sound device in use; setting a new value raises
        /// SystemVolumeChanged.
        /// </summary>
        public static int SystemVolume
        {
            get { return RecAudio.VolumeGet(enumAudioDeviceType.SystemSound, UsingSystemSoundDevice); }
            set
            {
                // The comparison reads the live volume from the device. For example, with the
                // device at 40, assigning 40 does nothing, while assigning 55 calls VolumeSet and
                // then raises SystemVolumeChanged.
                if (value != SystemVolume)
                {
                    RecAudio.VolumeSet(enumAudioDeviceType.SystemSound, value, UsingSystemSoundDevice);
                    SystemVolumeChanged();
                }
            }
        }

        public static int MicrophoneVolume
        {
            get { return RecAudio.VolumeGet(enumAudioDeviceType.Microphone, UsingMicrophoneDevice); }
            set
            {
                // Same rule as SystemVolume: VolumeSet and MicrophoneVolumeChanged run only when
                // the new value differs from the volume just read from UsingMicrophoneDevice.
                if (value != MicrophoneVolume)
                {
                    RecAudio.VolumeSet(enumAudioDeviceType.Microphone, value, UsingMicrophoneDevice);
                    MicrophoneVolumeChanged();
                }
            }
        }

        public static string[] AudioInputs
        {
            get
            {
                if (RecAudio.AudioInputs == null)
                {
                    return new string[0];
                }
                return RecAudio.AudioInputs;
            }
        }
        public static string[] AudioQualities
        {
            get
            {
                if (RecAudio.AudioQualitys == null)
                {
                    return new string[0];
                }
                return RecAudio.AudioQualitys;
            }
        }
        public static string[] AudioFormats
        {
            get
            {
                if (RecAudio.OutputFormats == null)
                {
                    return new string[0];
                }
                return RecAudio.OutputFormats;
            }
        }

        public static RecAudio.DefaultOption DefaultAudioOptions
        {
            get
            {
                return RecAudio.DefaultOptions;
            }
        }

        /// <summary>
        /// Returns the first non-null device whose Name equals deviceName exactly, or null for a
        /// null or empty name or when nothing matches.
        /// </summary>
        public static WebCamDevice GetWebcamDeviceByName(string deviceName)
        {
            if (string.IsNullOrEmpty(deviceName))
            {
                return null;
            }

            foreach (WebCamDevice device in WebCamDevices)
            {
                if (device == null)
                {
                    continue;
                }

                if (device.Name == deviceName)
                {
                    return device;
                }
            }

            return null;
        }

        /// <summary>
        /// If Rec.Init throws, the error is only logged and initialized stays false, so the next
        /// call retries. The config defaults and device flags below are still filled in on that
        /// failed attempt.
        /// </summary>
        public static void InitRecorder()
        {
            if (initialized)
            {
                return;
            }

            try
            {
                Rec.Init(true, true, true);
                initialized = true;
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to init Rec, {0}.", e.Message);
            }

            InitRecConfig();

            InitAudioDeviceStatus();
        }

        /// <summary>
        /// A failed release is logged and leaves initialized true, so a later InitRecorder call
        /// still returns early.
        /// </summary>
        public static void UninitRecorder()
        {
            try
            {
                Rec.Release();
                initialized = false;
            }
            catch (Exception e)
            {
                log.ErrorFormat("Failed to release Rec, {0}.", e.Message);
            }
        }

        /// <summary>
        /// Takes the first run of digits, a lowercase x and digits anywhere in the text. For
        /// "1280x720 (HD)" this gives "1280x720", which splits into 1280 and 720 and returns
        /// Size(1280, 720). Null or empty text, no match (including an uppercase X), or a number
        /// too large for int all give Size.Empty.
        /// </summary>
        public static System.Drawing.Size GetPresetRegionSize(string sizeText)
        {
            if (string.IsNullOrEmpty(sizeText))
            {
                return System.Drawing.Size.Empty;
            }
            Regex regex = new Regex("\\d+x\\d+", RegexOptions.Compiled);
            MatchCollection mc = regex.Matches(sizeText);
            if (mc.Count > 0)
            {
                string sizeStr = mc[0].Value;
                string[] widthHeights = sizeStr.Split('x');
                if (widthHeights.Length > 1)
                {
                    int width;
                    int height;
                    if (int.TryParse(widthHeights[0], out width)
                        && int.TryParse(widthHeights[1], out height))
                    {
                        return new System.Drawing.Size(width, height);
                    }
                }
            }    
            return System.Drawing.Size.Empty;
        }


        /// <summary>
        /// Only settings that are still empty (an empty string or zero) are replaced with engine
        /// defaults, so values the user already chose are kept.
        /// </summary>
        private static void InitRecConfig()
        {
            UsingAudioFormat = "MP3";

            if (AppConfig.RecAudioQuality == "")
            {
                AppConfig.RecAudioQuality = RecAudio.DefaultOptions.Quality.ToString();
            }

            if (AppConfig.RecAudioInput == "")
            {
                AppConfig.RecAudioInput = RecAudio.DefaultOptions.Input.ToString();
            }

            if (AppConfig.RecVideoCodec == "")
            {
                AppConfig.RecVideoCodec = RecVideo.DefaultOptions.VideoCodec;
            }

            if (AppConfig.RecVideoBitrate == 0)
            {
                AppConfig.RecVideoBitrate = RecVideo.DefaultOptions.Bitrate;
            }

            if (AppConfig.RecVideoFrameRate == 0.0f)
            {
                AppConfig.RecVideoFrameRate = RecVideo.DefaultOptions.FrameRate;
            }
        }

        /// <summary>
        /// Both flags are reset first and then set from the current device list, so a later call
        /// reflects devices added or removed since the last one.
        /// </summary>
        private static void InitAudioDeviceStatus()
        {
            HasRecordingDevice = HasPlaybackDevice = false;
            foreach (RecAudio.AudioDevice device in AudioDevices)
            {
                if (device == null)
                {
                    continue;
                }
                if (device.Type == enumAudioDeviceType.SystemSound)
                {
                    HasPlaybackDevice = true;
                }
                else if (device.Type == enumAudioDeviceType.Microphone)
                {
                    HasRecordingDevice = true;
                }
                
                // Stops scanning as soon as one device of each type has been seen.
                if (HasPlaybackDevice && HasRecordingDevice)
                {
                    break;
                }
            }
        }
    }
}
