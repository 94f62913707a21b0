/*
 * Holds the outcome of one verification: the verifier that produced it (set only in the
 * constructor), a pass flag and a Version.
 */
namespace AutoMagicTest.Verifiers
{
    using AutoMagicTest.Core;

    public class Result
    {
        #region Properties and Fields

        public Version Version { get; set; }

        public IVerifier Verifier { get; private set; }

        public bool Pass { get; set; }

        #endregion

        #region Construction

        public Result(IVerifier verifier)
        {
            Verifier = verifier;
        }
        #endregion
    }
}
