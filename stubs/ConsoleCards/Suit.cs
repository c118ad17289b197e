// Stand-in for the ConsoleCards library: the suits of a card.
namespace ConsoleCards
{
    public enum Suit
    {
        Clubs, Diamonds, Hearts, Spades
    }
}
