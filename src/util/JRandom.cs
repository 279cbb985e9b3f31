using System;

namespace java.util
{
    /// <summary>
    ///  Interface to random number facility. 
    /// </summary>
    public class JRandom
    {
        protected Random random_;

		/// <summary>
		///  Create random generator. 
        /// </summary>
        public JRandom() : this(java.lang.JSystem.CurrentTimeMillis())
        {
        }

		/// <summary>
		///  Create random generator. 
        /// </summary>
		/// <param name="seed"> original state </param>
        public JRandom(Int64 seed)
        {
            // Only the low 32 bits of the seed are kept, so seeds that differ only above bit 31
            // give the same sequence.
            random_ = new Random((Int32)seed);
        }

        ///
        /// Return next generated integer.
        ///
        public Int32 NextInt() 
        {
            // Range is 0 to Int32.MaxValue - 1.
            return random_.Next();
        }

		///
        /// Return next generated integer.
        ///
		/// <param name="n"> method returns 0 or a positive integer less than n </param>
        public Int32 NextInt(Int32 n)
        {
            // n must not be zero; zero throws DivideByZeroException.
            return random_.Next() % n;
        }

        ///
        /// Return next generated long.
        ///
        public Int64 NextLong()
        {
            // Values stay within the non-negative Int32 range.
            return random_.Next();
        }
		
		///
        /// Initialize seed to the state.
        ///
		/// <param name="seed"> original state </param>
        public void SetSeed(Int64 seed) 
        {
            // Replaces the generator, so the sequence restarts as for a new instance with this
            // seed.
            random_ = new Random((Int32)seed);
        }
    }
}
