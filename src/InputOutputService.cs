/*
 * Keeps the food list in a plain text file at the root of the C drive, one entry per line.
 * SaveData writes the whole list, and both reading methods return the lines in file order, or null
 * when the file does not exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace WhatShallWeEat
{
    public class InputOutputService
    {
        /// <summary>
        /// GetPathRoot gives C:\ with its trailing separator, which the plain joining with the file
        /// name relies on.
        /// </summary>
        readonly string directoryPath = Path.GetPathRoot(@"C:\\");
        readonly string fileName = @"WhatShallWeEat.txt";

        public void SaveData(List<string> list)
        {
            // This writer overwrites any existing file, so each save replaces the earlier
            // contents.
            using (StreamWriter writer = new StreamWriter(directoryPath + fileName))
            {
                foreach (var item in list)
                {
                    writer.WriteLine(item);
                }
            }
        }
        public List<string> VyberDat()
        {

            if (File.Exists(directoryPath + fileName))
            {
                return File.ReadLines(directoryPath + fileName).ToList();

            }
            return null;
        }
        public List<string> ReadData()
        {
            if (File.Exists(directoryPath + fileName))
            {
                using (StreamReader reader = new StreamReader(directoryPath + fileName))
                {
                    string line;
                    List<string> list = new List<string>();
                    while ((line = reader.ReadLine()) != null)
                    {
                        list.Add(line);
                    }
                    return list;
                }
            }
            return null;
        }
    }
}
