namespace AutoMagicTest.Custom
{
    public enum CharactersGroup
    {
        SmallLetters,
        BigLetters,
        Digits,
        Other
    }
}
