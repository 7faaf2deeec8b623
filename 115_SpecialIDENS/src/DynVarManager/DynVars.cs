/*
 * Keeps a three-level index of names: namespace name to Classes, class name to ClassData, and
 * method name to DynVars, with each ClassData also holding a DynVars of attributes. A DynVars is
 * an ordered list of distinct strings plus nested child DynVars blocks. Each `add` creates and
 * returns the child container, which callers then fill, so `add` must come before `get` for a
 * name. Enumerators wrap dictionary entries in new Namespace, Class or Method pair objects.
 * ToString calls cascade down the tree to build tab-indented text, and failed lookups throw
 * DynVarNotFound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SpecialIDENS;
using DynVarManager;
using SpecialIDENS.Properties;
using System.Collections;

namespace DynVarManager
{
    public class DynVars : IEnumerable
    {
        //PRIVATE VARIABLES / FIELD
        private List<string> vars = null;
        /// <summary>
        /// Child blocks are reached only through addBlock, getBlock and countBlocks, and in
        /// ToString. Enumeration and the lookup methods see only this level's vars.
        /// </summary>
        private List<DynVars> blocks = null;

        //PUBLIC METHODS
        public DynVars()
        {
            vars = new List<string>();
            blocks = new List<DynVars>();
        }

        /// <summary>
        /// Yields the strings in `vars` in insertion order and skips `blocks` entirely. Because
        /// this is an iterator over a List, changing `vars` while a foreach is running makes the
        /// next step throw InvalidOperationException.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (string s in vars) yield return s;
        }

        public DynVars addBlock()
        {
            DynVars block = new DynVars();
            blocks.Add(block);
            return block;
        }

        /// <summary>
        /// Returns true only when the string was appended. A duplicate leaves the list unchanged
        /// and returns false, so `vars` never holds the same string twice. The check is a linear
        /// search.
        /// </summary>
        public bool addDynVar(string s)
        {
            bool last = false;
            if (!lookForDynVar(s))
            {
                vars.Add(s);
                last = true;
            }
            return last;
        }

        public string getDynVar(int i)
        {
            if (i < vars.Count)
            {
                return vars[i];
            }
            else
            {
                throw excDynVarNotFound("var", i);
            }
        }

        public DynVars getBlock(int i)
        {
            if (i < blocks.Count)
            {
                return blocks[i];
            }
            else
            {
                throw excDynVarNotFound("block", i);
            }
        }

        /// <summary>
        /// Builds the exception without throwing it, so callers write `throw`. For example,
        /// ("block", 3) gives "block #3 does not exist".
        /// </summary>
        private DynVarNotFound excDynVarNotFound(string item, int i)
        {
            return new DynVarNotFound(item+" #" + Convert.ToString(i) + " does not exist");
        }

        public int countDynVars()
        {
            return vars.Count;
        }

        public int countBlocks()
        {
            return blocks.Count;
        }

        /// <summary>
        /// Returns "" when both lists are empty. Worked example: vars a and b, plus one block
        /// holding c, gives "dynVars: a b | Block #1 dynVars: c ". The counter also advances for
        /// empty blocks, so an empty first block is skipped and the next block is still labelled
        /// #2.
        /// </summary>
        public override string ToString()
        {
            int block = 0;
            string @out = "";
            if (!isEmpty())
            {
                @out = "dynVars: ";
                if (vars.Count > 0)
                {
                    foreach (string i in vars)
                    {
                        @out += i.ToString() + ' ';
                    }
                }
                if (blocks.Count > 0)
                {
                    foreach (DynVars dv in blocks)
                    {
                        block++;
                        if (!dv.isEmpty())
                        {
                            @out += "| Block #" + Convert.ToString(block) + ' ';
                            @out += dv.ToString();
                        }
                    }
                }
            }
            return @out;
        }

        public Boolean lookForDynVar(string tok)
        {
            return indexOfDynVar(tok) > -1;
        }

        /// <summary>
        /// Uses List.IndexOf with default string equality, which is ordinal and case-sensitive, and
        /// returns -1 when the string is absent.
        /// </summary>
        public int indexOfDynVar(string tok)
        {
            return vars.IndexOf(tok);
        }

        public Boolean removeDynVar(string id)
        {
            return vars.Remove(id);
        }

        /// <summary>
        /// An out-of-range position throws ArgumentOutOfRangeException from the list, not
        /// DynVarNotFound.
        /// </summary>
        public void removeDynVarAt(int pos)
        {
            vars.RemoveAt(pos);
        }

        /// <summary>
        /// Checks only this level, so a DynVars whose only child is an empty block still counts as
        /// not empty.
        /// </summary>
        public Boolean isEmpty()
        {
            return vars.Count == 0 && blocks.Count == 0;
        }
    }

    /// <summary>
    /// Pairs a method name with the DynVars object stored for it, holding the same reference.
    /// ClassData's enumerator creates a new Method on every pass.
    /// </summary>
    public class Method
    {
        private string name;
        private DynVars vars;

        public string Name { get { return name; } }

        public DynVars Vars { get { return vars; } }

        public Method(string n, DynVars v)
        {
            name = n;
            vars = v;
        }

        public override string ToString()
        {
            return name + ", " + vars.ToString();
        }
    }

    public class Class
    {
        private string name;
        private ClassData clsd;

        public string Name { get { return name; } }

        public ClassData ClassData { get { return clsd; } }

        public Class(string n, ClassData clsd)
        {
            name = n;
            this.clsd = clsd;
        }

        public override string ToString()
        {
            return name + ", " + clsd.ToString();
        }
    }

    public class Namespace
    {
        private string name;
        private Classes cls;

        public string Name { get { return name; } }

        public Classes Classes { get { return cls; } }

        public Namespace(string n, Classes cls)
        {
            name = n;
            this.cls = cls;
        }

        public override string ToString()
        {
            return name + ", " + cls.ToString();
        }
    }

    /// <summary>
    /// `attributes` holds class-level names, and `data` maps method names to their DynVars.
    /// </summary>
    public class ClassData : IEnumerable
    {
        public DynVars attributes;
        private Dictionary<string, DynVars> data;

        public Boolean isEmpty()
        {
            return attributes.isEmpty() && data.Count == 0;
        }
        
        /// <summary>
        /// Yields methods in dictionary order. The attributes are not part of this enumeration.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            foreach (KeyValuePair<string, DynVars> a in data)
            {
                yield return new Method(a.Key, a.Value);
            }
        }

        public ClassData()
        {
            data = new Dictionary<string, DynVars>();
            attributes = new DynVars();
        }

        /// <summary>
        /// Adding a name that already exists makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public DynVars add(string name)
        {
            DynVars dynvars = new DynVars();
            data.Add(name, dynvars);
            return dynvars;
        }

        /// <summary>
        /// A missing key's KeyNotFoundException is replaced by DynVarNotFound with the name in the
        /// message.
        /// </summary>
        public DynVars get(string name)
        {
            try
            {
                return data[name];
            }
            catch (Exception)
            {
                throw new DynVarNotFound("method not found: " + name);
            }
        }

        /// <summary>
        /// Three tabs nest these lines under the two-tab class header and the one-tab namespace
        /// header. Each attribute gets its own line, and methods whose DynVars is empty are left
        /// out.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            foreach (string s in attributes)
            {
                str += "\t\t\tDynvar attribute: " + s + '\n';
            }
            DynVars dv;
            foreach (string i in data.Keys)
            {
                // The key comes from `data.Keys`, so this get cannot take the not-found path.
                dv = get(i);
                if (!dv.isEmpty())
                {
                    str += "\t\t\t" + i + "(), ";
                    str += dv.ToString();
                    str += '\n';
                }
            }
            return str;
        }
    }

    public class Classes : IEnumerable
    {
        Dictionary<string, ClassData> data;

        public Classes()
        {
            data = new Dictionary<string, ClassData>();
        }

        public Boolean isEmpty()
        {
            return data.Count == 0;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (KeyValuePair<string, ClassData> a in data)
            {
                yield return new Class(a.Key, a.Value);
            }
        }

        public ClassData add(string name)
        {
            ClassData dynvars = new ClassData();
            data.Add(name, dynvars);
            return dynvars;
        }

        public ClassData get(string name)
        {
            try
            {
                return data[name];
            }
            catch (Exception)
            {
                throw new DynVarNotFound("class not found: " + name);
            }
        }

        /// <summary>
        /// Prints every class, even one with no data, whereas Namespaces.ToString skips empty
        /// Classes.
        /// </summary>
        public override string ToString()
        {
            string str = "";
            foreach (string i in data.Keys)
            {
                str += "\t\tclass " + i + ":\n";
                str += get(i).ToString();
                str += '\n';
            }
            return str;
        }
    }

    public class Namespaces : IEnumerable
    {
        private Dictionary<string, Classes> data;

        public Namespaces()
        {
            data = new Dictionary<string, Classes>();
        }

        public Boolean isEmpty()
        {
            return data.Count == 0;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (KeyValuePair<string, Classes> a in data)
            {
                yield return new Namespace(a.Key, a.Value);
            }
        }

        public Classes add(string name)
        {
            Classes dynvars = new Classes();
            data.Add(name, dynvars);
            return dynvars;
        }

        public Classes get(string name)
        {
            try
            {
                return data[name];
            }
            catch (Exception)
            {
                throw new DynVarNotFound("namespace not found: " + name);
            }
        }
        
        /// <summary>
        /// A namespace with no classes is left out of the text.
        /// </summary>
        public override string ToString()
        {
            Classes cls = null;
            string str = "";
            foreach (string i in data.Keys)
            {
                cls = get(i);
                if (!cls.isEmpty())
                {
                    str += "\tnamespace " + i + ":\n";
                    str += cls.ToString();
                    str += '\n';
                }
            }
            return str;
        }
    }
}
