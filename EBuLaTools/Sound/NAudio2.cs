/*
 * Wraps NAudio recording and playback around an IAudioProperties codec, which fixes the wave
 * format for the instance's lifetime. StartRecord creates a WaveIn with that format and the buffer
 * settings, and every captured block is passed through Encode and raised through
 * DataAvailableEvent. StartPlayback creates a BufferedWaveProvider played by a DirectSound output
 * from DxSound. A thread-pool loop then pulls blocks from DataExpectedEvent, decodes them and
 * queues them until stopPlayback is set. StopRecord and StopPlayback dereference objects made by
 * the matching start call, so each needs that call first.
 */
using System;
using GALRAVIO.EBuLa.Tools;
using NAudio.Wave;
using System.Threading;

namespace EBuLaTools.Sound
{
    /// <summary>
    /// NAudio wrapper
    /// </summary>
    public class NAudio2
    {
        private IAudioProperties audioProp;
        private WaveFormat wf;
        private BufferedWaveProvider data;
        private WaveIn record;
        private WaveOut playback;
        private IWavePlayer playbackDS;
        /// <summary>
        /// holds encoded bytes
        /// </summary>
        public event DataAvailable DataAvailableEvent;
        public event DataExpected DataExpectedEvent;
        public delegate void DataAvailable(byte[] buffer, int bytes);
        public delegate byte[] DataExpected();

        /// <summary>
        /// Defaults are 5 buffers of 20 ms each; the constructor keeps them when it is passed -1.
        /// </summary>
        private int numberOfBuffers = 5;
        private int bufferMilliseconds = 20;

        private NAudio2()
        {
        }

        public NAudio2(IAudioProperties audioProp, int numberOfBuffers, int bufferMilliseconds)
        {
            //if the new audioProp have a different WaveFormat
            //you have to create a new instance of NAudio2
            this.audioProp = audioProp;
            this.wf = audioProp.WaveFormat;

            // -1 means keep the default, so (props, -1, 50) yields 5 buffers of 50 ms.
            if (bufferMilliseconds != -1)
            {
                this.bufferMilliseconds = bufferMilliseconds;
            }

            if (numberOfBuffers != -1)
            {
                this.numberOfBuffers = numberOfBuffers;
            }
        }

        public static bool IsMicrophoneAvailable
        {
            get
            {
                return (WaveIn.DeviceCount > 0);
            }
        }

        public void StartRecord(IntPtr windowHandle)
        {
            // The recorder is created and configured when none exists; later calls start it
            // again with the settings chosen then.
            if (record == null)
            {
                record = new WaveIn(windowHandle);
                record.WaveFormat = this.wf;
                record.BufferMilliseconds = bufferMilliseconds;
                record.NumberOfBuffers = numberOfBuffers;
                record.DataAvailable += record_DataAvailable;
            }

            record.StartRecording();
        }

        private void record_DataAvailable(object sender, WaveInEventArgs e)
        {
            byte[] encodedData = this.audioProp.Encode(e.Buffer, 0, e.BytesRecorded);
            // The length passed is that of the encoded array, since Encode may return a block of a
            // different size than BytesRecorded.
            DataAvailableEvent(encodedData, encodedData.Length);
        }

        public void StopRecord()
        {
            record.StopRecording();
            // Unsubscribing and nulling the field make the next StartRecord build and configure a
            // new recorder.
            record.DataAvailable -= record_DataAvailable;
            try
            {
                record.Dispose();
            }
            catch (Exception)
            {
                //throws exception, if windows shut down
            }
            record = null;
        }

        public void StartPlayback(IntPtr windowHandle)
        {
            stopPlayback = false;
            data = new BufferedWaveProvider(wf);
            // When the buffer is full, incoming samples are dropped rather than AddSamples
            // throwing.
            data.DiscardOnBufferOverflow = true;
            playbackDS = DxSound.SetupWaveOutDevice(SoundOutputType.DirectSound);
            playbackDS.Init(data);
            playbackDS.Play();

            ThreadPool.QueueUserWorkItem(obj =>
            {
                try
                {
                    while (!stopPlayback)
                    {
                        // Each pass asks the subscriber for the next block; a null return exits
                        // the work item at once, skipping the flag reset below.
                        byte[] buf = DataExpectedEvent();

                        if (buf == null)
                            return;

                        //probably do nothing
                        byte[] decodedBuf = this.audioProp.Decode(buf, 0, buf.Length);

                        data.AddSamples(decodedBuf, 0, decodedBuf.Length);
                    }
                }
                catch (Exception)
                {
                    //maybe no connection during playback
                }
                // Reached after the flag stops the loop or after an exception, so a later
                // StartPlayback starts with a cleared flag.
                stopPlayback = false;
            });

        }

        public void StopPlayback()
        {
            stopPlayback = true;
            // The pause gives the pool loop time to see the flag before the device and buffer it
            // writes to are disposed and cleared.
            Thread.Sleep(200);
            if (this.playback != null)
            {
                this.playback.Stop();
                this.playback.Dispose();
                this.playback = null;
            }
            this.playbackDS.Stop();
            this.playbackDS.Dispose();
            this.playbackDS = null;
            data = null;
        }

        private bool stopPlayback;

        /// <summary>
        /// Null before StartPlayback and after StopPlayback.
        /// </summary>
        public BufferedWaveProvider Data
        {
            get
            {
                return data;
            }
        }
    }
}
