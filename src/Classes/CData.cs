/*
 * Holds one fingerprint engine user together with an examiner's name, taking the user's bitmap
 * once at construction so it can be shown later. ToString yields the name, and Dispose frees only
 * that bitmap, leaving the engine user to whoever owns it.
 */
using Neurotec.Biometrics;
using System;
using System.Drawing;

namespace OfflineCOMES.Classes
{
    public class CData : IDisposable
    {
        private NffvUser _engineUser;
        private Bitmap _fingerImage;
        private string _examinerName;

        public CData(NffvUser engineUser, string examinerName)
        {
            _engineUser = engineUser;
            _fingerImage = engineUser.GetBitmap();
            _examinerName = examinerName;
        }

        public NffvUser EngineUser
        {
            get { return _engineUser; }
        }

        public Bitmap FingerImage
        {
            get { return _fingerImage; }
        }

        public int BiometricID
        {
            get { return _engineUser.Id; }
        }

        public string ExaminerName
        {
            get { return _examinerName; }
            set { _examinerName = value; }
        }

        public override string ToString()
        {
            return ExaminerName;
        }

        public void Dispose()
        {
            // Setting the field to null makes a second Dispose call do nothing; FingerImage
            // returns null afterwards.
            if (_fingerImage != null)
            {
                _fingerImage.Dispose();
                _fingerImage = null;
            }
        }
    }
}
