/*
 * Splits C# source text into tokens by scanning a string from a movable position, either forward
 * or backward, and sorts each token using fixed keyword lists. Each instance keeps the text, the
 * position, the last token and that token's type. getNextToken and getNextReference update that
 * state through the static extractNextToken. extractNextToken skips whitespace, spots comment
 * markers, cuts words at delimiter characters and reads string and char literals.
 * checkCurrentTokenType then assigns a type, and a comment token is replaced by its body from
 * getComment; constructing or setting Text puts the position back at zero.
 */
using System;

namespace Lexers
{
    public class CSApplicationLex
    {
        public const string CR = "\n";
        /// <summary>
        /// Whitespace set used by skipSpaces and also to end a word in extractNextToken.
        /// </summary>
        public const string Spaces = CR + "\r\t ";

        public const string EtqNamespace = "namespace";
        public const string EtqClass = "class";
        public const string EtqOpenBrace = "{";
        public const string EtqCloseBrace = "}";
        public const string EtqDoubleQuote = "\"";
        public const string EtqSingleQuote = "'";

        public const string EtqSemicolon = ";";
        public const string EtqColon = ":";
        public const string EtqPoint = ".";
        public const string EtqComma = ",";

        /// <summary>
        /// Keyword lists are padded with spaces, and isA and isReservedWord wrap the token in
        /// spaces too, so only whole words match: "var[]" matches, but "va" does not.
        /// </summary>
        public const string EtqVar = " var var[] ";
        public const string EtqVoid = "void";
        public const string EtqUsing = "using";
        /// <summary>
        /// Each of these characters ends a word token, and a quote that stands alone starts a
        /// literal.
        /// </summary>
        public const string Delimiters = ";,().+-*/={}\"'";

        public const string EtqVisibility = " public private protected internal ";
        public const string EtqModifiers = " static sealed override abstract virtual partial const ";

        public const string EtqDecisionLoop = " for if while do ";

        public const string EtqCommentOneLine = "//";
        public const string EtqCommentBlock = "/*";
        public const string EtqCommentBlockClose = "*/";
        public const string EtqComments = " " + EtqCommentOneLine + " " + EtqCommentBlock + " ";
        public const string EtqBasicTypes = " void var var[] int double float string String char ";

        public enum TokenType
        {
            Comment,
            Namespace, Class, Visibility, Modifier,
            DecisionLoop,
            OpenBlock, CloseBlock, StringLiteral, CharLiteral,
            Var,
            Semicolon, Comma, Point, Colon,
            NotFound
        }

        /// <summary>
        /// Added to the position for each character, so a backward scan lowers the index by one per
        /// step.
        /// </summary>
        public const int Forward = 1;
        public const int Backward = -1;
        
        private string text;

        /// <summary>
        /// Last token read and its type, overwritten by each getNextToken call.
        /// </summary>
        private string token;
        private int pos;
        private TokenType currentTokenType;

        public string Text
        {
            get { return text; }
            // Rewinds Position to zero, while CurrentToken and CurrentTokenType keep their last
            // values.
            set { reset(value); }
        }

        /// <summary>
        /// Word lists are searched with the padded token, while class, namespace, braces and using
        /// must match exactly; "static" matches, but "stat" does not.
        /// </summary>
        public static bool isReservedWord(string tok)
        {
            bool b = false;
            string tok1 = " " + tok + " ";

            if (EtqVisibility.IndexOf(tok1) != -1
                || EtqDecisionLoop.IndexOf(tok1) != -1
                || EtqClass == tok
                || EtqModifiers.IndexOf(tok1) != -1
                || EtqNamespace == tok
                || EtqVar.IndexOf(tok1) != -1
                || EtqCloseBrace == tok
                || EtqOpenBrace == tok
                || EtqBasicTypes.IndexOf(tok1) != -1
                || EtqUsing == tok)
                b = true;
            return b;
        }

        public static bool isDelimiter(string tok)
        {
            return Delimiters.IndexOf(tok) != -1;
        }

        public TokenType CurrentTokenType
        {
            get { return currentTokenType; }
        }

        public int Position
        {
            get { return pos; }
            // No range check is made; extractNextToken returns an empty NotFound token when the
            // position lies outside the text.
            set { pos = value; }
        }

        public string CurrentToken
        {
            get { return token; }
        }

        public CSApplicationLex(string text)
        {
            reset(text);
        }

        private void reset(string text)
        {
            this.text = text;
            Position = 0;
        }

        public void skipSp(int dir)
        {
            skipSpaces(text, ref pos, dir);
        }

        public void skipSp()
        {
            skipSp(Forward);
        }

        public static bool isA(string tok, string reservedWords)
        {
            string tok1 = " ";
            tok1 += tok;
            tok1 += ' ';
            return reservedWords.IndexOf(tok1) > -1;
        }

        public string getNextToken(int dir)
        {
            // Updates the position, current token and type in one step, and every other reading
            // method goes through here.
            token = extractNextToken(text, ref pos, ref currentTokenType, dir);
            return token;
        }

        public string getNextToken()
        {
            return getNextToken(Forward);
        }

        /// <summary>
        /// Joins dotted names. For "a.b;" it reads "a", then ".", and appends it and "b"; it then
        /// reads ";", which ends the loop. So "a.b" is returned, while ";" is already consumed and
        /// left in CurrentToken. The loop runs only while the last token was unclassified, so a
        /// keyword or literal comes back alone.
        /// </summary>
        public string getNextReference(int dir)
        {
            string reference = "";
            getNextToken(dir);
            reference += token;
            while (CurrentTokenType == TokenType.NotFound)
            {
                // The token after a name is read forward, whatever dir is.
                getNextToken();
                if (CurrentTokenType != TokenType.Point)
                    break;
                else
                {
                    reference += token;
                    reference += getNextToken(dir);
                }
            }
            return reference;
        }

        public string getNextReference()
        {
            return getNextReference(Forward);
        }

        public static string extractNextToken(string text, ref int pos, ref TokenType ttype, int advance)
        {
            string token = "";
            char ch;

            // Whitespace is skipped first, so pos then rests on the token's first character in the
            // scan direction.
            skipSpaces(text, ref pos, advance);
            ttype = TokenType.NotFound;

            // Comment markers are tested before the word loop because '/' is itself a delimiter
            // and would otherwise come back as a single "/". The test needs at least one character
            // after the marker.
            if (pos >= 0 && pos < text.Length - EtqCommentOneLine.Length && text.Substring(pos, EtqCommentOneLine.Length) == EtqCommentOneLine)
            {
                token = EtqCommentOneLine;
                pos = pos + (advance * EtqCommentOneLine.Length);
            }
            else
            {
                if (pos >= 0 && pos < text.Length - EtqCommentBlock.Length && text.Substring(pos, EtqCommentBlock.Length) == EtqCommentBlock)
                {
                    token = EtqCommentBlock;
                    pos = pos + (advance * EtqCommentBlock.Length);
                }
                else
                {
                    token = "";
                    // Characters are added at the end when moving forward and inserted at the
                    // front when moving backward, so the token reads left to right either way.
                    while (pos >= 0 && pos < text.Length && Spaces.IndexOf(ch = text[pos]) == -1)
                    {
                        if (advance == Forward)
                        {
                            token += ch;
                        }
                        else
                        {
                            token = token.Insert(0, Convert.ToString(text[pos]));
                        }   
                        pos = pos + advance;
                        if (Delimiters.IndexOf(ch) > -1)
                        {
                            // Example: moving forward over "x=1", the loop builds "x=", steps pos
                            // back onto '=' and drops it, returning "x". The next call then
                            // returns "=" alone.
                            if (token.Length > 1)
                            {
                                pos = pos + (advance * -1);
                                if (advance == Forward)
                                {
                                    token = token.Remove(token.Length - 1);
                                }
                                else
                                {
                                    token = token.Remove(0, 1);
                                }
                            }
                            else
                            {
                                if (ch == EtqDoubleQuote[0])
                                {
                                    // pos already sits after the opening quote, so the body
                                    // without quotes becomes the token; getStringLiteral reads
                                    // forward only.
                                    token = getStringLiteral(text, ref pos);
                                    ttype = TokenType.StringLiteral;
                                }
                                else
                                {
                                    if (ch == EtqSingleQuote[0])
                                    {
                                        token = getCharLiteral(text, ref pos);
                                        ttype = TokenType.CharLiteral;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }

            // Literal types set above are kept, and every other token is classified from its text.
            if (ttype == TokenType.NotFound)
                ttype = checkCurrentTokenType(token);
            // A comment marker is replaced by the comment's body, and pos moves past it.
            if (ttype == TokenType.Comment)
                token = getComment(token, text, ref pos);

            return token;
        }

        public static string getStringLiteral(string text, ref int pos)
        {
            string token = "";
            // The first double quote ends the literal, with no escape handling. Starting after the
            // opening quote of "ab" gives "ab", and pos ends after the closing quote. Without a
            // closing quote the body runs to the end, and pos ends one past the text length, which
            // isEnd still treats as the end.
            while (pos < text.Length && text[pos] != EtqDoubleQuote[0])
            {
                token += text[pos++];
            }
            pos++;
            return token;
        }

        public static string getCharLiteral(string text, ref int pos)
        {
            string token = "";
            // Takes exactly one character after the opening quote and skips one more as the
            // closing quote, so an escape such as '\n' yields just the backslash. A quote that ends
            // the text yields an empty literal.
            if (pos < text.Length) token += text[pos++];
            if (pos < text.Length) pos++;
            return token;
        }

        public static TokenType checkCurrentTokenType(string token)
        {
            // Checks run in order and the first match wins. Basic types such as int or string, and
            // the word using, count as reserved in isReservedWord but come back here as NotFound,
            // as do delimiters like "(" and "=".
            if (isA(token, EtqComments))
                return TokenType.Comment;
            else
                if (token == EtqNamespace)
                    return TokenType.Namespace;
                else if (token == EtqClass)
                    return TokenType.Class;
                else
                    if (isA(token, EtqVar))
                        return TokenType.Var;
                    else
                        if (isA(token, EtqModifiers))
                            return TokenType.Modifier;
                        else if (isA(token, EtqVisibility))
                            return TokenType.Visibility;
                        else
                            if (isA(token, EtqDecisionLoop))
                                return TokenType.DecisionLoop;
                            else
                                if (token == EtqOpenBrace)
                                    return TokenType.OpenBlock;
                                else if (token == EtqCloseBrace)
                                    return TokenType.CloseBlock;
                                else if (token == EtqSemicolon)
                                    return TokenType.Semicolon;
                                else if (token == EtqPoint)
                                    return TokenType.Point;
                                else if (token == EtqComma)
                                    return TokenType.Comma;
                                else if (token == EtqColon)
                                    return TokenType.Colon;

            return TokenType.NotFound;
        }

        public static string getComment(string token, string text, ref int pos)
        {
            string comment = "";

            if (token == EtqCommentOneLine)
            {
                // The newline is not consumed, so the next read skips it as whitespace.
                while (pos < text.Length && text[pos] != CR[0])
                {
                    comment += text[pos++];
                }
            }
            else
                if (token == EtqCommentBlock)
                {
                    // A comment left open runs to the end of the text.
                    while (pos < text.Length && string.CompareOrdinal(text, pos, EtqCommentBlockClose, 0, EtqCommentBlockClose.Length) != 0)
                    {
                        comment += text[pos++];
                    }
                    // The clamp keeps an unclosed comment from leaving pos past the text length.
                    pos = Math.Min(pos + EtqCommentBlockClose.Length, text.Length);
                }

            return comment;
        }

        public bool isEnd()
        {
            // Only the forward end is tested, so a backward scan that reaches -1 is not reported
            // here.
            return pos >= text.Length;
        }

        public static void skipSpaces(string text, ref int pos, int advance)
        {
            // Backward skipping stops at -1 when only spaces precede it; nothing is read there.
            while (pos >= 0 && pos < text.Length && Spaces.IndexOf(text[pos]) > -1)
            {
                pos = pos + advance;
            }
        }
    }
}
