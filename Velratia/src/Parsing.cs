using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Velratia
{
    /// <summary>
    /// A parser reads the start of a string and gives its results, each a value with the rest of
    /// the string. No result means no match.
    /// </summary>
    class Parser<T>
    {
        readonly Func<string, (T, string)[]> _parse;

        public Parser(Func<string, (T, string)[]> parse)
        {
            _parse = parse;
        }

        public (T, string)[] Parse(string input)
        {
            return _parse(input);
        }
    }

    /// <summary>
    /// Parser combinators for the price expressions. Choices and repetitions are greedy and keep
    /// the first match, so a parse has at most one result.
    /// </summary>
    static class Parsing
    {
        static readonly (char, string)[] NoChar = new (char, string)[0];

        public static (T, string)[] Parse<T>(Parser<T> parser, string input)
        {
            return parser.Parse(input);
        }

        public static Parser<T> Return<T>(T value)
        {
            return new Parser<T>(s => new[] { (value, s) });
        }

        public static Parser<B> Then<A, B>(Parser<A> first, Func<A, Parser<B>> next)
        {
            return new Parser<B>(s => first.Parse(s).SelectMany(r => next(r.Item1).Parse(r.Item2)).ToArray());
        }

        public static Parser<B> Then<A, B>(Parser<A> first, Parser<B> second)
        {
            return Then(first, (A _) => second);
        }

        public static Parser<B> Then<A, B>(Parser<A> first, Func<Parser<B>> second)
        {
            return Then(first, (A _) => second());
        }

        public static Parser<T> Or<T>(Parser<T> first, Parser<T> second)
        {
            return new Parser<T>(s =>
            {
                var result = first.Parse(s);
                return result.Length > 0 ? result : second.Parse(s);
            });
        }

        static Parser<char> Satisfy(Func<char, bool> test)
        {
            return new Parser<char>(s => s.Length > 0 && test(s[0]) ? new[] { (s[0], s.Substring(1)) } : NoChar);
        }

        public static Parser<char> Char(char c)
        {
            return Satisfy(x => x == c);
        }

        public static readonly Parser<char> Letter = Satisfy(char.IsLetter);
        public static readonly Parser<char> LetterOrDigit = Satisfy(char.IsLetterOrDigit);

        public static IEnumerable<T> Cons<T>(T first, IEnumerable<T> rest)
        {
            return new[] { first }.Concat(rest);
        }

        /// <summary>
        /// Zero or more, as many as match.
        /// </summary>
        public static Parser<IEnumerable<T>> Many<T>(Parser<T> parser)
        {
            return Or(Some(parser), Return(Enumerable.Empty<T>()));
        }

        /// <summary>
        /// One or more, as many as match.
        /// </summary>
        public static Parser<IEnumerable<T>> Some<T>(Parser<T> parser)
        {
            return Then(parser, (T first) => Then(Many(parser), (IEnumerable<T> rest) => Return(Cons(first, rest))));
        }

        /// <summary>
        /// Digits with an optional decimal part, read with the invariant culture.
        /// </summary>
        public static readonly Parser<double> Double =
            Then(Some(Satisfy(char.IsDigit)), (IEnumerable<char> whole) =>
                Then(Or(Then(Char('.'), (char dot) => Then(Some(Satisfy(char.IsDigit)), (IEnumerable<char> part) => Return("." + new string(part.ToArray())))), Return("")),
                     (string fraction) => Return(double.Parse(new string(whole.ToArray()) + fraction, CultureInfo.InvariantCulture))));

        /// <summary>
        /// One or more values separated by operators, folded from the left.
        /// </summary>
        public static Parser<T> Chainl<T>(Parser<T> value, Parser<Func<T, T, T>> op)
        {
            Parser<T> rest(T left) => Or(Then(op, (Func<T, T, T> f) => Then(value, (T right) => rest(f(left, right)))), Return(left));
            return Then(value, (T first) => rest(first));
        }
    }
}
