public class Program
{
    public static void Main(string[] args)
    {
        Turtle.Init(); //Zainicjuj żółwia
        int a = 10; //Liczba powtorzen
        do { //Zewnętrzna pętla
            // Ten 36-degree turns complete the circle.
            Turtle.Turn(36); //Obróć o 36
            int b = 5;
            do { //Wewnętrzna pętla
                Turtle.Forward(54);
                // Five 72-degree turns sum to 360, closing each pentagon.
                Turtle.Turn(72);
                b--; //Decrement b = b - 1
            } while (b > 0); //While b > 0
            a--; //Decrement a = a - 1
        } while (a > 0); //While a > 0
        Turtle.Show(); //Wyświetl wynik
    }
}
