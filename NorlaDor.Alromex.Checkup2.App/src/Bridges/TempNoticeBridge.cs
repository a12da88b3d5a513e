/*
 * Records a "never see again" choice: checking stamps TemporarilyNoticeDateTime with the current
 * time, unchecking resets it to DateTime.MinValue, and settings are saved at once.
 */
using System;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class TempNoticeBridge
    {
        /// <summary>
        /// [다시 보지 않기] 체크박스
        /// </summary>
        /// <param name="isChecked"></param>
        public void CheckNeverSeeAgain(bool isChecked)
        {
            if (isChecked)
            {
                Settings.Default.TemporarilyNoticeDateTime = DateTime.Now;
            }
            else
            {
                Settings.Default.TemporarilyNoticeDateTime = DateTime.MinValue;
            }
            Settings.Default.Save();
        }
    }
}
