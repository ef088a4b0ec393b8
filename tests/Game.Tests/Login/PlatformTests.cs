using System.IO;
using device.data;
using UnityEngine;
using Xunit;

namespace Game.Tests.Login
{
    public class PlatformTests
    {
        // The boot's SDK start reports the device to IOSToUnity; a cloud photo downloads once
        // into the file cache, and a second ask is answered from memory at once; voice tasks queued
        // on another thread run on the frame loop.
        [Fact]
        public void DeviceReportPhotoCacheAndVoiceTasks()
        {
            Host.Boot();
            SdkController.Instance.Init();
            Assert.Equal(PlatformMgr.PluginGetUUID(), DeviceData.Instance.GetInfo("uuid"));

            string photo = Path.Combine(Path.GetTempPath(), "qcloud-test.png");
            File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
            QCloudPhoto.Instance.Init();
            DownloadCallbackData first = null, second = null;
            QCloudPhoto.Instance.DownloadImage("file://" + photo, d => first = d);
            Assert.True(Host.RunUntil(() => first != null));
            Assert.Equal(1, first.state);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(first.filePath));
            QCloudPhoto.Instance.DownloadImage("file://" + photo, d => second = d);
            Assert.NotNull(second);
            Assert.Same(first.image, second.image);

            object ran = null;
            System.Threading.Thread voice = new System.Threading.Thread(() => VoiceDataManger.AddTask(new VoiceDataManger.QueueTask { action = o => ran = o, data = "voice" }));
            voice.Start();
            voice.Join();
            Assert.True(Host.RunUntil(() => ran != null));
            Assert.Equal("voice", ran);
        }

        // A voice task that queues another leaves it for the next update; each runs once.
        [Fact]
        public void AVoiceTaskQueuedByAnotherRunsOnceOnTheNextUpdate()
        {
            int first = 0, second = 0;
            VoiceDataManger.AddTask(new VoiceDataManger.QueueTask { action = o =>
            {
                first++;
                VoiceDataManger.AddTask(new VoiceDataManger.QueueTask { action = p => second++ });
            } });
            VoiceDataManger.UpdateTask();
            Assert.Equal(1, first);
            Assert.Equal(0, second);
            VoiceDataManger.UpdateTask();
            Assert.Equal(1, first);
            Assert.Equal(1, second);
        }
    }
}
