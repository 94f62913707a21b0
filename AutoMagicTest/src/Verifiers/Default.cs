/*
 * Abstract base that gives every verifier an Id, a PropertySet, a Name and an IsDeleted flag.
 */
namespace AutoMagicTest.Verifiers
{
    using AutoMagicTest.Forms.Data;

    public abstract class Default
    {
        #region Properties and Fields

        public long Id { get; set; }
        
        public PropertySet PropertySet { get; set; }
        
        public string Name { get; set; }

        public bool IsDeleted { get; set; }

        #endregion
    }
}
