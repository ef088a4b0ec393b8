// Stand-in for the UI library's Unity driver's MPQ updater factory (CommonUI_Unity3D.Impl.UnityDriver.CreateMPQUpdater).
using System;
using System.IO;
using MPQ.Updater;

namespace CommonUI_Unity3D.Impl
{
    public partial class UnityDriver
    {
        /// <summary>
        /// An updater for the archives of chapters up to chapterIndex (an archive's userdata is its
        /// chapter; a negative chapterIndex takes every archive). updateSelf is not done here.
        /// </summary>
        public static MPQUpdater CreateMPQUpdater(Uri versionUri, string[] remotes, string fileName, DirectoryInfo saveRoot, DirectoryInfo bundleRoot,
            bool updateSelf, int chapterIndex, MPQUpdaterListener listener)
        {
            Func<MPQUpdater.RemoteFileInfo, bool> filter = r =>
            {
                int chapter;
                return chapterIndex < 0 || (int.TryParse(r.userdata, out chapter) && chapter <= chapterIndex);
            };
            return new MPQUpdater(versionUri, remotes, fileName, saveRoot, bundleRoot, filter, listener);
        }
    }
}
