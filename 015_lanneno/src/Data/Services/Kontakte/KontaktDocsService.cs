/*
 * Reads contact documents through a repository and pulls the number a user puts in parentheses at
 * the end of a file name. GetBracketedItems walks the name once, using a stack of '(' positions to
 * pair each ')' with the nearest open one. FindFileNameInBrackets takes the last pair found, which
 * is the one that closes last in the name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Repositories.Kontakt;

namespace lanneno.Data.Services.Kontakte
{
    public class KontaktDocsService
    {
        private readonly KontaktDocsRepository _kontaktDocsRepository;

        public KontaktDocsService()
        {
        }
       
        public KontaktDocsService(KontaktDocsRepository kontaktDocsRepository)
        {
            _kontaktDocsRepository = kontaktDocsRepository;
        }

        public KontaktDoc Get(long kontaktDocsID)
        {
            return _kontaktDocsRepository.GetByID(kontaktDocsID);
        }
        /// <summary>
        /// Example: "Bericht(23).pdf" gives "23", and "a(b(c))" gives "b(c)" because the outer pair
        /// closes last. Any() and Last() each run the iterator again, so the name is scanned twice.
        /// </summary>
        public string FindFileNameInBrackets(string fileName)
        {
            var brackets = GetBracketedItems(fileName);

            if (!brackets.Any())
            {
                throw new InvalidOperationException("Die Datei " + fileName + " enthält keine Nummer in Klammern. Die gesuchte Nummer muss am Ende des Dateinamens in Klammern angegeben werden. z.B. Dateiname(23)");
            }

            return brackets.Last();
        }
        /// <summary>
        /// Because this is an iterator, the empty check and any Pop failure happen during
        /// enumeration, not when it is called. An unmatched '(' is ignored, but a ')' with no open
        /// '(' makes Stack.Pop throw InvalidOperationException.
        /// </summary>
        private IEnumerable<string> GetBracketedItems(string p)
        {
            if (string.IsNullOrEmpty(p))
            {
                throw new ArgumentNullException("input");
            }

            Stack<int> stack = new Stack<int>();
            for (int i = 0; i < p.Length; i++)
            {
                char c = p[i];

                if (c == '(')
                {
                    stack.Push(i);
                }
                else if (c == ')')
                {
                    int start = stack.Pop();
                    // The text between the two brackets is returned without them.
                    yield return p.Substring(start + 1, i - start - 1); ;
                }
            }
        }

    }
}
