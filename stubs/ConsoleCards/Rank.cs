// Stand-in for the ConsoleCards library: the ranks of a card.
namespace ConsoleCards
{
    public enum Rank
    {
        Ace, Two, Three, Four, Five, Six, Seven, Eight, Nine, Ten, Jack, Queen, King
    }
}
