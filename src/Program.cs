using System;
using System.Collections.Generic;
using ConsoleCards;


namespace ProgrammingAssignment2
{
    class Program
    {
        static void Main(string[] args)
        {
            //Loop gets left out of if the user enters q
            string userInput = Console.ReadLine();
            // Null means input has ended, so the loop stops instead of failing. The length check
            // comes before userInput[0] so an empty line (plain Enter) deals again rather than
            // throwing.
            while(userInput != null && (userInput.Length == 0 || userInput[0] != 'q'))
            {
                // Hands are rebuilt each round so no cards carry over between deals.
                List<Card> player1Cards = new List<Card>();
                List<Card> player2Cards = new List<Card>();
                List<Card> player3Cards = new List<Card>();
                List<Card> player4Cards = new List<Card>();

                Deck deck = new Deck();

                //add cards to user's hands
                // Cards go out round-robin, one per player per pass, so 8 cards are taken before
                // the extra two.
                player1Cards.Add(deck.TakeTopCard());
                player2Cards.Add(deck.TakeTopCard());
                player3Cards.Add(deck.TakeTopCard());
                player4Cards.Add(deck.TakeTopCard());

                player1Cards.Add(deck.TakeTopCard());
                player2Cards.Add(deck.TakeTopCard());
                player3Cards.Add(deck.TakeTopCard());
                player4Cards.Add(deck.TakeTopCard());


                //add a third card for players 2 and 3
                player2Cards.Add(deck.TakeTopCard());
                player3Cards.Add(deck.TakeTopCard());

            
                //should be face up
                for(int i = 0; i < 2; i++)
                {
                    player1Cards[i].FlipOver();
                    player2Cards[i].FlipOver();
                    player3Cards[i].FlipOver();
                    player4Cards[i].FlipOver();
                }

                // Only players 2 and 3 have a third card at index 2.
                player2Cards[2].FlipOver();
                player3Cards[2].FlipOver();

                //see what everyone has
                foreach(Card card in player1Cards)
                {
                    Console.WriteLine(card.Rank + ", " + card.Suit);
                }
                foreach(Card card in player2Cards)
                {
                    Console.WriteLine(card.Rank + ", " + card.Suit);
                }
                foreach(Card card in player3Cards)
                {
                    Console.WriteLine(card.Rank + ", " + card.Suit);
                }
                foreach(Card card in player4Cards)
                {
                    Console.WriteLine(card.Rank + ", " + card.Suit);
                }

                userInput = Console.ReadLine();
            }

        }
    }
}
