namespace PS3ThemeManager
{
    /// <summary>
    /// Mersenne Twister (MT19937) generator state; only its seeding is used.
    /// </summary>
    public class MersenneTwister
    {
        private const int N = 624;

        private uint[] m_State = new uint[N];
        private int m_Index;

        /// <summary>
        /// Fills the state from the seed with the generator's initialisation recurrence.
        /// </summary>
        public MersenneTwister(uint seed)
        {
            m_State[0] = seed;
            for (int i = 1; i < N; i++)
            {
                m_State[i] = 1812433253u * (m_State[i - 1] ^ (m_State[i - 1] >> 30)) + (uint)i;
            }
            m_Index = N;
        }
    }
}
