/*
 * Holds five separate flags that record whether setup steps 0 to 4 have been shown. All start
 * false. Each property reads or writes its flag directly, without checks or links to the other
 * flags, so callers decide the order and any resetting.
 */
namespace EasySetup
{
    class ScreenTransition
    {
        /// <summary>
        /// Nothing here ever clears a flag; only a caller writing false resets it.
        /// </summary>
        private bool _isShownStep0 = false;
        private bool _isShownStep1 = false;
        private bool _isShownStep2 = false;
        private bool _isShownStep3 = false;
        private bool _isShownStep4 = false;

        public bool IsShownStep0
        {
            get { return _isShownStep0; }
            set { _isShownStep0 = value; }
        }

        public bool IsShownStep1
        {
            get { return _isShownStep1; }
            set { _isShownStep1 = value; }
        }

        public bool IsShownStep2
        {
            get { return _isShownStep2; }
            set { _isShownStep2 = value; }
        }

        public bool IsShownStep3
        {
            get { return _isShownStep3; }
            set { _isShownStep3 = value; }
        }

        public bool IsShownStep4
        {
            get { return _isShownStep4; }
            set { _isShownStep4 = value; }
        }


    }
}
