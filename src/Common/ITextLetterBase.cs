public interface ITextLetterBase
{
    // The finished PDF.
    byte[] DocumentBytes { get; }
}
