// Stand-in for the ConsoleCards library: a deck of the 52 cards in order, top card first.
using System;
using System.Collections.Generic;

namespace ConsoleCards
{
    public class Deck
    {
        List<Card> cards = new List<Card>();

        public Deck()
        {
            foreach (Suit suit in Enum.GetValues<Suit>())
            {
                foreach (Rank rank in Enum.GetValues<Rank>())
                {
                    cards.Add(new Card(rank, suit));
                }
            }
        }

        public Card TakeTopCard()
        {
            Card card = cards[0];
            cards.RemoveAt(0);
            return card;
        }
    }
}
