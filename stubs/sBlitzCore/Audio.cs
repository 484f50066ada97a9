// Stand-in for sBlitzCore's microphone recorder: there is no sound device here. It times the
// recording for real and, on stop, writes a PCM WAV file of silence of that length.
using System;
using System.Diagnostics;
using System.IO;

namespace sBlitzCore.Recording
{
    public sealed class Audio
    {
        private const int SampleRate = 8000;
        private const short BitsPerSample = 16;

        public bool isRecording;
        public string recordFile;
        public Stopwatch recordTime = new Stopwatch();

        public Audio(string file)
        {
            recordFile = file;
        }

        public void StartRecord()
        {
            recordTime.Restart();
            isRecording = true;
        }

        public void StopRecord()
        {
            recordTime.Stop();
            isRecording = false;
            int dataLength = (int)(recordTime.Elapsed.TotalSeconds * SampleRate) * BitsPerSample / 8;
            using (BinaryWriter writer = new BinaryWriter(File.Create(recordFile)))
            {
                writer.Write(new[] { 'R', 'I', 'F', 'F' });
                writer.Write(36 + dataLength);
                writer.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(SampleRate);
                writer.Write(SampleRate * BitsPerSample / 8);
                writer.Write((short)(BitsPerSample / 8));
                writer.Write(BitsPerSample);
                writer.Write(new[] { 'd', 'a', 't', 'a' });
                writer.Write(dataLength);
                writer.Write(new byte[dataLength]);
            }
        }

        public string GetFileName()
        {
            return Path.GetFileName(recordFile);
        }

        public string GetRecTime()
        {
            return recordTime.Elapsed.ToString(@"hh\:mm\:ss");
        }
    }
}
