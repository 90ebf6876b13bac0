using System;

public static class Program
{
    /// <summary>Runs the scene one frame for each line typed; the first frame shows the seeded names.</summary>
    public static void Main()
    {
        Scene scene = new Scene();
        scene.Send("Update");
        Console.WriteLine(scene.Labels());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            try
            {
                Console.WriteLine(scene.Frame(line));
            }
            catch (Exception error)
            {
                Console.WriteLine("cannot do '" + line + "': " + error.Message);
            }
        }
    }
}
