using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PS3ThemeManager.Animations
{
    /// <summary>
    /// Moves (and sizes) a control from StartBounds to EndBounds on a timer. Each tick advances the
    /// position by StepSize, a fraction of the whole way (0.05 takes 20 ticks), every Interval
    /// milliseconds. With AnimateWidth or AnimateHeight off that size is left as it is.
    /// </summary>
    public class ControlBoundsAnimator : Component, ISupportInitialize
    {
        private Timer m_Timer = new Timer();
        private Control m_Control;
        private Rectangle m_StartBounds;
        private Rectangle m_EndBounds;
        private bool m_AnimateWidth = true;
        private bool m_AnimateHeight = true;
        private double m_StepSize = 0.1D;
        private double m_Position;
        private LoopMode m_LoopMode = LoopMode.None;
        private bool m_Initializing;

        public ControlBoundsAnimator()
        {
            m_Timer.Interval = 10;
            m_Timer.Tick += new EventHandler(Timer_Tick);
        }

        public ControlBoundsAnimator(IContainer container) : this()
        {
            container.Add(this);
        }

        public Control Control
        {
            get { return m_Control; }
            set { m_Control = value; }
        }

        public Rectangle StartBounds
        {
            get { return m_StartBounds; }
            set { m_StartBounds = value; }
        }

        public Rectangle EndBounds
        {
            get { return m_EndBounds; }
            set { m_EndBounds = value; }
        }

        [DefaultValue(true)]
        public bool AnimateWidth
        {
            get { return m_AnimateWidth; }
            set { m_AnimateWidth = value; }
        }

        [DefaultValue(true)]
        public bool AnimateHeight
        {
            get { return m_AnimateHeight; }
            set { m_AnimateHeight = value; }
        }

        /// <summary>
        /// Milliseconds between two steps.
        /// </summary>
        [DefaultValue(10)]
        public int Interval
        {
            get { return m_Timer.Interval; }
            set { m_Timer.Interval = value; }
        }

        [DefaultValue(0.1D)]
        public double StepSize
        {
            get { return m_StepSize; }
            set { m_StepSize = value; }
        }

        [DefaultValue(LoopMode.None)]
        public LoopMode LoopMode
        {
            get { return m_LoopMode; }
            set { m_LoopMode = value; }
        }

        [Browsable(false)]
        public bool IsRunning
        {
            get { return m_Timer.Enabled; }
        }

        /// <summary>
        /// Puts the control on StartBounds and runs. Nothing happens without a control or while
        /// the designer is still setting the properties up.
        /// </summary>
        public void Start()
        {
            if (m_Control == null || m_Initializing)
            {
                return;
            }
            m_Position = 0;
            Apply();
            m_Timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            m_Position = Math.Min(1D, m_Position + m_StepSize);
            Apply();
            if (m_Position >= 1D)
            {
                if (m_LoopMode == LoopMode.Repeat)
                {
                    m_Position = 0;
                }
                else
                {
                    m_Timer.Stop();
                }
            }
        }

        /// <summary>
        /// Sets the control's bounds for the current position, a straight line between the two
        /// rectangles.
        /// </summary>
        private void Apply()
        {
            Rectangle bounds = new Rectangle(
                Step(m_StartBounds.X, m_EndBounds.X),
                Step(m_StartBounds.Y, m_EndBounds.Y),
                m_AnimateWidth ? Step(m_StartBounds.Width, m_EndBounds.Width) : m_Control.Width,
                m_AnimateHeight ? Step(m_StartBounds.Height, m_EndBounds.Height) : m_Control.Height);
            m_Control.Bounds = bounds;
        }

        private int Step(int from, int to)
        {
            return from + (int)Math.Round((to - from) * m_Position);
        }

        void ISupportInitialize.BeginInit()
        {
            m_Initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            m_Initializing = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_Timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
