// Stand-in for the ConsoleCards library: a card with a rank, a suit and a face-up flag.
namespace ConsoleCards
{
    public class Card
    {
        bool faceUp;

        public Card(Rank rank, Suit suit)
        {
            Rank = rank;
            Suit = suit;
        }

        public Rank Rank { get; }

        public Suit Suit { get; }

        public void FlipOver()
        {
            faceUp = !faceUp;
        }
    }
}
