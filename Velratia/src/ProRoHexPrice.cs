/*
 * Computes a product price from an ordering code using a price table held as encrypted XML.
 * GetOrderingCodePrice decrypts and reads the XML into rows. FilteredDB keeps the rows whose
 * prefix and positional filters match the code, PriceCalcParameters turns them into a
 * case-insensitive map from symbol to formula or number, and CalcPrice evaluates the PROD_PRICE
 * entry. Formulas are parsed by the static parser fields at the end of the class into a tree of
 * Expression nodes, whose Eval reads code positions (@a, @b, …) and looks up other symbols
 * recursively. The result is truncated to int, and a missing PROD_PRICE gives -1.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;

namespace Velratia
{
    static class ProRoHexPrice
    {
        /// <summary>
        /// Gets the price of an ordering code.
        /// </summary>
        /// <returns>The price.</returns>
        /// <param name="orderingCode">Ordering code.</param>
        public static int GetOrderingCodePrice(string orderingCode)
        {
            List<CalcPriceDbRow> db = new List<CalcPriceDbRow>(); // hex pump database
            
            // A placeholder, so that end tags arriving before the first Symbol element have a row
            // object to write to.
            CalcPriceDbRow db_row = new CalcPriceDbRow("", "", "", "", "", "");
            string xmlStr = ""; // Temporary value for XML reader
            string encrXmlStr = XmlEncryption.DecryptedPriceXml(); // Decrypted price xml

            TextReader xmlReader = new StringReader(encrXmlStr);

            using (XmlTextReader reader = new XmlTextReader(xmlReader))
            {
                // Turns off resolution of external resources such as DTDs while the XML is read.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    switch (reader.NodeType)
                    {
                        case XmlNodeType.Element: // The node is an element. 
                            // A Symbol start tag begins a new record. The previous row object,
                            // already added to db, is therefore not overwritten.
                            if (reader.Name == "Symbol") 
                            {
                                db_row = new CalcPriceDbRow("", "", "", "", "", "");
                            }
                            break;

                        case XmlNodeType.Text: //Display the text in each element.
                            // Keeps only the most recent text node. The end tag that follows
                            // assigns it to a field.
                            xmlStr = reader.Value;
                            break;

                        case XmlNodeType.EndElement: //Display the end of the element.
                            if (reader.Name == "Symbol")
                            {
                                // Whitespace is removed from every field. The expression grammar
                                // below has no rule for spaces, so this stripping is what lets
                                // stored formulas parse.
                                db_row.Symbol = string.Concat(xmlStr.Where(c => !char.IsWhiteSpace(c)).ToArray());
                            }
                            else if (reader.Name == "FilterNo")
                            {
                                db_row.FilterNo = string.Concat(xmlStr.Where(c => !char.IsWhiteSpace(c)).ToArray());
                            }
                            else if (reader.Name == "AlfCod")
                            {
                                db_row.AlfCod = string.Concat(xmlStr.Where(c => !char.IsWhiteSpace(c)).ToArray());
                            }
                            else if (reader.Name == "Value")
                            {
                                db_row.Value = string.Concat(xmlStr.Where(c => !char.IsWhiteSpace(c)).ToArray());
                            }
                            else if (reader.Name == "Expression")
                            {
                                db_row.Expression = string.Concat(xmlStr.Where(c => !char.IsWhiteSpace(c)).ToArray());
                            }
                            else if (reader.Name == "Filter")
                            {
                                db_row.Filter = string.Concat(xmlStr.Where(c => !char.IsWhiteSpace(c)).ToArray());
                                // A row is added only when its Filter element closes. Filter must
                                // therefore be the last field of each record, and a record without
                                // it is never added.
                                db.Add(db_row);
                            }
                            // Reset so that an element with no text gets an empty string instead
                            // of the previous element's text.
                            xmlStr = "";
                            break;
                    }
                }
            }
            
            // Filter all possible dimentions
            List<CalcPriceDbRow> filteredDb = FilteredDB(orderingCode, db);

            // For every filtered dimention, get all expression and values
            Dictionary<String, String> CalcParameters = PriceCalcParameters(filteredDb);

            // Calculate dimention price
            return (int)CalcPrice(orderingCode, CalcParameters);
        }

        /// <summary>
        /// Builds the symbol table used by SymbolExpression. Each row maps its Symbol to its
        /// Expression, or to its Value when Expression is "NULL" or empty. Lookups ignore case, and
        /// Add throws ArgumentException when two filtered rows share a symbol, even one differing
        /// only in case, so filtering has to leave one row per symbol.
        /// </summary>
        static Dictionary<String, String> PriceCalcParameters(List <CalcPriceDbRow> filteredDb)
        {
            Dictionary<String, String> CalcParameters = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);

            foreach (CalcPriceDbRow row in filteredDb)
            {
                bool isExpression = ((row.Expression != "NULL") && (row.Expression != ""));
                double value;

                if (!isExpression)
                {
                    // Example: "1,250.5" parses with AllowThousands to 1250.5 and is stored as
                    // "1250.5", a form the number parser of the grammar can read.
                    if (Double.TryParse(row.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                    {
                        // Numeric values are re-formatted through double in the invariant culture.
                        // Non-numeric values stay as text and are later parsed as expressions.
                        row.Value = value.ToString(CultureInfo.InvariantCulture);
                    }
                }

                CalcParameters.Add(row.Symbol, (isExpression)? row.Expression: row.Value);   
            } 

            return CalcParameters;
        }         

        /// <summary>
        /// Keeps the rows that apply to productCode. A row qualifies when its AlfCod equals the
        /// first dash term of the code or is "NULL". It must then either have an empty Filter or
        /// one starting with "NULL", or pass every semicolon-separated entry. An entry
        /// "key=v1,v2,min-max" checks the code term at the position of the key's first letter: it
        /// passes on an exact numeric match or on a value inside an inclusive range. Example: code
        /// "PURA-100-3" with filter "a=80,100;b=1-4" is accepted, since 100 matches and 3 lies in
        /// 1..4.
        /// </summary>
        static List<CalcPriceDbRow> FilteredDB(string productCode, List <CalcPriceDbRow> dataRows)
        {
            List<CalcPriceDbRow> filteredRows = new List<CalcPriceDbRow>();
            
            // Reassigning the parameter strips whitespace only in this local copy. CalcPrice still
            // receives the caller's string.
            productCode = string.Concat(productCode.Where(c => !char.IsWhiteSpace(c)).ToArray());            
            string[] checkCode = productCode.Split('-');         
            bool accept = false;            

            // For each data base row
            foreach (var row in dataRows)
            { 
                string firstPC = checkCode[0];
                if ((row.AlfCod == firstPC) || (row.AlfCod == "NULL"))
                {                                                                                      
                    // Empty pieces from doubled or trailing semicolons are dropped.
                    string[] filterPC = row.Filter.Split(';').Where(x => !string.IsNullOrEmpty(x)).ToArray(); // Filter Empty filter Strings                   
                    if ((0 != filterPC.Length) && ("NULL" != filterPC[0]))
                    {                        
                        foreach (string fd in filterPC)  // For each filter string
                        {                             
                            accept = false;
                            // Each entry must contain '='; otherwise keyVal[1] throws
                            // IndexOutOfRangeException.
                            string[] keyVal = fd.Split('=');                            
                            string[] digSet = keyVal[1].Split(','); 
                            List<string> minMax = new List<string>();

                            // Collect all digit sequences (i.e. 230-400) in separate list
                            foreach (string posValue in digSet.Where(x => (x.Contains('-'))))
                            {
                                minMax.Add(posValue);                                
                                // Ranges are removed from digSet so that the exact-match loop sees
                                // only single values. The foreach keeps enumerating the sequence
                                // it started with, so reassigning digSet does not disturb the
                                // loop.
                                digSet = digSet.Where(x => (x != posValue)).ToArray();
                            }                      

                            // Index 0 holds the prefix already compared with AlfCod, so 'a' maps
                            // to term 1, 'b' to term 2, and so on.
                            int checkIndex = keyVal[0][0] - 'a' + 1;

                            if (digSet.Count() > 0)
                            {                   
                                foreach (string v in digSet) // For each value
                                {
                                    // An entry pointing past the end of the code fails instead of
                                    // throwing.
                                    if (checkIndex <= (checkCode.Length - 1)) // Filter String size problem empty
                                    {
                                        double dimension;
                                        // These parses use the current culture, whereas
                                        // PriceCalcParameters parses values in the invariant
                                        // culture.
                                        bool isDouble = Double.TryParse(checkCode[checkIndex], out dimension);
                                        double checkValue;
                                        bool isDoubleCheck = Double.TryParse(v, out checkValue); 
                                        if (isDouble && isDoubleCheck && (dimension == checkValue))
                                        {
                                            // Found match, no need to check anymore
                                            accept = true;
                                            break;
                                        }
                                        else 
                                        {
                                            accept = false;
                                        }
                                    }
                                    else 
                                    { 
                                        accept = false;
                                    }
                                }
                            }
                            
                            // Ranges are tried only when no exact value matched. Bounds are
                            // inclusive, so "230-400" accepts both 230 and 400.
                            if (!accept && (minMax.Count() > 0))
                            {
                                foreach (string v in minMax) // For each value
                                {
                                    string[] minMaxSplit = v.Split('-');
                                    double min = 0;
                                    double max = 0;
                                    // A range that does not split into exactly two numbers is
                                    // skipped.
                                    bool minMaxParsed = (minMaxSplit.Count() == 2) && (Double.TryParse(minMaxSplit[0], out min)) && (Double.TryParse(minMaxSplit[1], out max));
                                    double checkValue;
                                    if (minMaxParsed && (checkIndex <= (checkCode.Length - 1)) &&
                                        Double.TryParse(checkCode[checkIndex], out checkValue))
                                    {
                                        if ((min <= checkValue) && (checkValue <= max))
                                        {
                                            // Found match, no need to check anymore
                                            accept = true;
                                            break;
                                        }
                                        else
                                        {
                                            accept = false;
                                        }
                                    } 
                                }
                            }
                            
                            // If there is no filter acces, allow all. i.e hide test positions
                            if ((digSet.Count() <= 0) && (minMax.Count() <= 0))
                            {
                                accept = true; // Allow all the rows.
                            }
                            
                            if (!accept)
                            {
                                // One failing entry rejects the row, and later entries are not
                                // examined.
                                break;
                            }
                        }

                        if (accept)
                        {
                            filteredRows.Add(row);
                        }
                    }
                    else
                    {
                        // A row without filters applies to every code whose prefix matches.
                        filteredRows.Add(row);
                    }
                }
            }

            return filteredRows;
        }   
        
        /// <summary>
        /// Evaluates PROD_PRICE with the filtered table as its symbol environment. Returns -1 when
        /// no surviving row defines that symbol.
        /// </summary>
        static double CalcPrice(String productCode, Dictionary<String, String> db)
        {
            string priceSym;
            if (!db.TryGetValue("PROD_PRICE", out priceSym))
            {
                return -1;                
            }
            else
            {
                ExpressionInput expressionInput = new ExpressionInput()
                {
                    ProductCode = productCode,
                    Expressions = db
                };               

                return EvalExpression(priceSym, expressionInput);                
            }
        }

        /// <summary>
        /// A mutable record for one XML entry. Its fields are filled one by one as end tags arrive,
        /// and PriceCalcParameters may rewrite Value.
        /// </summary>
        private class CalcPriceDbRow
        {
            public string Symbol;
            public string FilterNo;
            public string AlfCod;            
            public string Value;
            public string Expression;
            public string Filter;

            public CalcPriceDbRow(string symbol, string filterNo, string alfCod, string value, string expression, string filter)
            {         
                Symbol = symbol;
                AlfCod = alfCod;
                FilterNo = filterNo;
                Value = value;
                Expression = expression;
                Filter = filter;
            }
        }

        class ExpressionInput
        {
            public string ProductCode { get; set; }
            public Dictionary<String, String> Expressions { get; set; }
        }

        /// <summary>
        /// The base of the formula tree. Each node computes a double from the context, and the
        /// static methods are the constructors that the parser fields call.
        /// </summary>
        abstract class Expression
        {
            public abstract double Eval(ExpressionInput input);

            // Constructors
            public static Expression Constant(double value)    { return new ConstantExpression(value);     }
            public static Expression Position(string name)     { return new PositionExpression(name);      }
            public static Expression Symbol(string name)       { return new SymbolExpression(name);        }
            public static Expression Plus(Expression left, Expression right)         { return new PlusExpression(left, right);       }
            public static Expression Minus(Expression left, Expression right)        { return new MinusExpression(left, right);      }
            public static Expression Multiply(Expression left, Expression right)     { return new MultiplyExpression(left, right);   }
            public static Expression Divide(Expression left, Expression right)        { return new DivideExpression(left, right);     }
            public static Expression Negate(Expression e)                            { return new NegateExpression(e);               }
        }

        [System.Diagnostics.DebuggerDisplay("Constant({_value})")]
        class ConstantExpression : Expression
        {
            readonly double _value;

            public ConstantExpression(double value)
            {
                _value = value;
            }

            public override double Eval(ExpressionInput input)
            {
                return _value;
            }

            public override string ToString()
            {
                return _value.ToString();
            }
        }

        [System.Diagnostics.DebuggerDisplay("Position({_name})")]
        class PositionExpression : Expression
        {
            readonly string _name;

            public PositionExpression(string name)
            {
                _name = name;
            }

            public override double Eval(ExpressionInput input)
            {
                // Code positions @a, @b, ..
                string[] terms = input.ProductCode.Split('-');
                // Only the first letter of the name counts. Example: for "PUMV-100-2", @a gives 1,
                // so terms[1] yields 100. A missing or non-integer term evaluates to 0.
                int position = _name[0] -'a'+1 ;
                int actPos;

                return (position < terms.Length && int.TryParse(terms[position], out actPos)) ? actPos : 0;
            }

            public override string ToString()
            {
                return _name;
            }
        }

        [System.Diagnostics.DebuggerDisplay("Symbol({_name})")]
        class SymbolExpression : Expression
        {
            readonly string _name;        

            public SymbolExpression(string name)
            {
                _name = name;
            }

            public override double Eval(ExpressionInput input)
            {
                string symbol;
                // The symbol's text is parsed and evaluated afresh on every lookup. A value such
                // as "12.5" becomes a constant, and a formula can refer to further symbols. An
                // unknown symbol counts as 0.
                if (input.Expressions.TryGetValue(_name, out symbol))
                {
                    return EvalExpression(symbol, input);
                }
                else
                {
                    return 0;
                }               
            }
            
            public override string ToString()
            {
                return _name;
            }
        }

        abstract class UnaryExpression : Expression
        {
            protected readonly Expression _inner;
            protected UnaryExpression(Expression inner) { _inner = inner; }
        }

        [System.Diagnostics.DebuggerDisplay("negate")]
        class NegateExpression : UnaryExpression
        {
            public NegateExpression(Expression inner) : base(inner) {}

            public override double Eval(ExpressionInput input)
            {
                return -_inner.Eval(input);  
            }
        }

        abstract class BinaryExpression : Expression
        {
            protected readonly Expression _left;
            protected readonly Expression _right;

            protected BinaryExpression(Expression left, Expression right) { _left = left; _right = right; }
        }

        [System.Diagnostics.DebuggerDisplay("plus")]
        class PlusExpression : BinaryExpression
        {
            public PlusExpression(Expression left, Expression right) : base(left, right) {}
            public override double Eval(ExpressionInput input) { return _left.Eval(input) + _right.Eval(input); }
        }

        [System.Diagnostics.DebuggerDisplay("minus")]
        class MinusExpression : BinaryExpression
        {
            public MinusExpression(Expression left, Expression right) : base(left, right) {}
            public override double Eval(ExpressionInput input) { return _left.Eval(input) - _right.Eval(input); }
        }

        [System.Diagnostics.DebuggerDisplay("multiply")]
        class MultiplyExpression : BinaryExpression
        {
            public MultiplyExpression(Expression left, Expression right) : base(left, right) {}
            public override double Eval(ExpressionInput input) { return _left.Eval(input) * _right.Eval(input); }
        }

        [System.Diagnostics.DebuggerDisplay("divide")]
        class DivideExpression : BinaryExpression
        {
            public DivideExpression(Expression left, Expression right) : base(left, right) {}
            /// <summary>
            /// Division is floating point, so a zero divisor gives infinity or NaN instead of an
            /// exception.
            /// </summary>
            public override double Eval(ExpressionInput input) { return _left.Eval(input) / _right.Eval(input); }
        }

        static double EvalExpression(string s, ExpressionInput input)
        {
            // Parses with the full grammar. The result is used only when the string part of the
            // first parse result is empty; otherwise this returns NaN, which carries through any
            // arithmetic that uses it.
            var resultE = Parsing.Parse(expr, s);
            if (resultE.Length > 0 && resultE[0].Item2.Length == 0)
            {
                return resultE[0].Item1.Eval(input);
            }
            else
            {
                return double.NaN;
            }            
        }

        /// <summary>
        /// A console helper that prints each parse result together with its string part.
        /// </summary>
        static void PrintResult<T>(ValueTuple<T, string>[] res)
        {
            Console.WriteLine("[" + string.Join(",", res.Select(r => "(" + ThingToString(r.Item1) + ", \"" + r.Item2 + "\")")) + "]");
        }

        static string ThingToString(object o)
        {
            // Strings are checked first because a string is also IEnumerable and would otherwise
            // print as a list of characters.
            string str = o as string;
            if (str != null)
            {
                return str;
            }

            System.Collections.IEnumerable items = o as System.Collections.IEnumerable;
            if (items != null)
            {
                List<string> parts = new List<string>();
                foreach (object item in items)
                {
                    parts.Add(ThingToString(item));
                }
                return "[" + string.Join(",", parts) + "]";
            }

            return o.ToString();
        }

        /// <summary>
        /// A number literal becomes a constant node.
        /// </summary>
        static readonly Parser<Expression> Constant = Parsing.Then(Parsing.Double, (double x) => Parsing.Return(Expression.Constant(x)));
        /// <summary>
        /// An '@' followed by one or more letters becomes a position node.
        /// </summary>
        static readonly Parser<Expression> Position  = Parsing.Then(Parsing.Char('@'), 
                                                                   Parsing.Then(Parsing.Some(Parsing.Letter), 
                                                                                (IEnumerable<char> x) => Parsing.Return(Expression.Position(new string(x.ToArray())))));
        /// <summary>
        /// A letter followed by letters, digits or underscores becomes a symbol reference.
        /// </summary>
        static readonly Parser<Expression> Symbol = Parsing.Then(Parsing.Letter, 
                                                                 (first) => Parsing.Then(Parsing.Many(Parsing.Or(Parsing.LetterOrDigit, Parsing.Char('_'))),
                                                                                         (IEnumerable<char> rest) => Parsing.Return(Expression.Symbol(new string(Parsing.Cons(first, rest).ToArray())))));
        static readonly Parser<Expression> Value = Parsing.Or(Parsing.Or(Constant, Position), Symbol);

        static readonly Parser<char> Plus     = Parsing.Char('+');
        static readonly Parser<char> Minus    = Parsing.Char('-');
        static readonly Parser<char> Multiply = Parsing.Char('*');
        static readonly Parser<char> Divide   = Parsing.Char('/');
        static readonly Parser<char> StartParen = Parsing.Char('(');
        static readonly Parser<char> EndParen   = Parsing.Char(')');

        /// <summary>
        /// Each operator parser consumes its character and yields a function that joins two
        /// subtrees into the matching node.
        /// </summary>
        static readonly Parser<Func<Expression, Expression, Expression>> PlusOp   = Parsing.Then(Plus, Parsing.Return<Func<Expression, Expression, Expression>>((l, r) => Expression.Plus(l, r)));
        static readonly Parser<Func<Expression, Expression, Expression>>  MinusOp = Parsing.Then(Minus, Parsing.Return<Func<Expression, Expression, Expression>>((l, r) => Expression.Minus(l, r)));
        static readonly Parser<Func<Expression, Expression, Expression>>   MultiplyOp = Parsing.Then(Multiply, Parsing.Return<Func<Expression, Expression, Expression>>((l, r) => Expression.Multiply(l, r)));
        static readonly Parser<Func<Expression, Expression, Expression>>     DivideOp = Parsing.Then(Divide, Parsing.Return<Func<Expression, Expression, Expression>>((l, r) => Expression.Divide(l, r)));

        static readonly Parser<Func<Expression, Expression, Expression>> AddOp = Parsing.Or(PlusOp, MinusOp);
        static readonly Parser<Func<Expression, Expression, Expression>> MulOp = Parsing.Or(MultiplyOp, DivideOp);

        /// <summary>
        /// Static fields initialize in textual order, and expr is declared below. Reading expr
        /// inside a lambda takes its value when the lambda runs, not while paren is being
        /// initialized.
        /// </summary>
        static readonly Parser<Expression> paren = Parsing.Then(StartParen,
                                                                () => Parsing.Then(expr,
                                                                                   (Expression e) => Parsing.Then(EndParen,
                                                                                                                  Parsing.Return(e))));

        static readonly Parser<Expression> part = Parsing.Or(Value, paren);
        
        /// <summary>
        /// A single leading minus negates the following value or parenthesized group. Without one,
        /// the part is used as is.
        /// </summary>
        static readonly Parser<Expression> factor = Parsing.Or(Parsing.Then(Parsing.Char('-'),
                                                                            () => Parsing.Then(part,
                                                                                               (Expression p) => Parsing.Return(Expression.Negate(p)))),
                                                               part);

        /// <summary>
        /// term joins factors with * and /, and expr joins terms with + and -, so multiplication
        /// and division bind tighter. Example: "2+3*4" evaluates to 14.
        /// </summary>
        static readonly Parser<Expression> term   = Parsing.Chainl(factor, MulOp);
        static readonly Parser<Expression> expr   = Parsing.Chainl(term, AddOp);
    }    
}
