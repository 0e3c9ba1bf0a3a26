// The start: loads the scene and prints it after its first frame; then acts out each line of standard input,
// with a frame after it, and prints the scene again.
using System;

public static class Program
{
    public static void Main()
    {
        Escena escena = Escena.Cargar();
        escena.Fotograma();
        Console.Write(escena.Imprimir());
        string linea;
        while ((linea = Console.ReadLine()) != null)
        {
            Console.WriteLine("> " + linea);
            escena.Ejecutar(linea);
            Console.Write(escena.Imprimir());
        }
    }
}
