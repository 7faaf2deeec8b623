/*
 * Holds, loads and saves an XML description of dynamic variables ("dynvars") for one application,
 * nested as namespace, class, method and blocks. load parses a file whose root is APPLICATION and
 * descends through namespace, class, method and block elements, adding each named dynvar to the
 * matching Namespaces, Classes and DynVars collections. While loading, currentNamespace,
 * currentClass and currentMethod record the position so syntax errors can report it. save walks
 * the same collections and writes them back, skipping empty namespaces, classes and methods. init
 * or load must run first, because reset leaves namespaces null and save then writes nothing.
 */
using System;
using System.Xml;
using System.IO;

namespace DynVarManager
{
    /// <summary>
    /// El gestor DynVarManager maneja los dynVars del proyecto cargado
    /// </summary>

    public class DynVarManager
    {
        /// <summary>
        /// Tag names are compared against upper-cased element and attribute names on load and
        /// written lower-cased on save, so files in any letter case are read but always written in
        /// lower case.
        /// </summary>
        public const string EtqApplication = "APPLICATION";
        public const string EtqNamespace = "NAMESPACE";
        public const string EtqClass = "CLASS";
        public const string EtqMethod = "METHOD";
        public const string EtqName = "NAME";
        public const string EtqDynVar = "DYNVAR";
        public const string EtqBlock = "BLOCK";
        public const string EtqDynVarInfoFileExt = ".dyn";

        /// <summary>
        /// Empty until load sets it. An empty value makes save derive the name from
        /// applicationName.
        /// </summary>
        string fileName;

        string applicationName;
        Namespaces namespaces;

        /// <summary>
        /// Position trackers, used only to build syntax error messages.
        /// </summary>
        string currentNamespace;
        string currentClass;
        string currentMethod;

        public Namespaces Namespaces
        {
            get { return namespaces; }
        }

        public string ApplicationName
        {
            get { return applicationName; }
        }

        public DynVarManager()
        {
            this.reset();
        }

        /// <summary>
        /// Ready means init or load has created the namespace collection.
        /// </summary>
        public bool isReady()
        {
            return (namespaces != null);
        }

        public void reset()
        {
            this.fileName = "";
            this.applicationName = "";

            this.namespaces = null;
        }

        /// <summary>
        /// Starts an empty model with no file. A later save writes to appName plus ".dyn", so
        /// "Calc" gives "Calc.dyn".
        /// </summary>
        public void init(string appName)
        {
            this.fileName = "";
            this.applicationName = appName;
            this.namespaces = new Namespaces();
        }

        public void load(string fileName)
        {
            XmlDocument fileXml = new XmlDocument();
            // With a null resolver, external resources referenced by the document are not fetched.
            fileXml.XmlResolver = null;

            // Stored so that a later save writes back to the same path.
            this.fileName = fileName;

            try
            {
                fileXml.Load(fileName);
            }
            catch (System.IO.FileNotFoundException)
            {
                // A missing file surfaces to callers as DynVarInfoNotFound rather than
                // FileNotFoundException.
                throw InfoNotFound(fileName);
            }
            catch (XmlException e)
            {
                // Parse errors become DynVarInfoSyntaxException with the parser's message
                // prefixed.
                throw SyntaxException("ill-formed Xml: " + e.Message);
            }

            // The previous model is replaced only once the XML has parsed.
            this.namespaces = new Namespaces();

            XmlNode node = fileXml.DocumentElement;
            // The root must be APPLICATION, in any letter case, and its name attribute becomes the
            // application name.
            if (node.Name.ToUpper() == DynVarManager.EtqApplication)
            {
                this.applicationName = getValueNameId(node);
                this.loadAllNamespaces(node);
            }
            else
                throw SyntaxException("Root node should be 'APPLICATION'");
        }

        private DynVarInfoNotFound InfoNotFound(string fileName)
        {
            throw new DynVarInfoNotFound("The dynVar info was not found: " + fileName);
        }

        private DynVarInfoSyntaxException SyntaxException(string p)
        {
            // Appends the load position, for example "in: Geo.Point.move()" inside method move of
            // class Point in namespace Geo.
            return new DynVarInfoSyntaxException(p + "\n" + "in: " + getCurrentNodeOnLoad());
        }

        /// <summary>
        /// Every child of the root must be a namespace element; any other node, including an XML
        /// comment (named "#comment"), raises a syntax error.
        /// </summary>
        private void loadAllNamespaces(XmlNode node)
        {
            Classes clsl;
            foreach (XmlNode namespaceNode in node.ChildNodes)
            {
                if (namespaceNode.Name.ToUpper() == DynVarManager.EtqNamespace)
                {
                    this.currentNamespace = getValueNameId(namespaceNode);
                    clsl = this.namespaces.add(this.currentNamespace);

                    // Cleared so that error messages do not show a class or method from the
                    // previous namespace.
                    this.currentClass = "";
                    this.currentMethod = "";

                    this.loadNamespace(namespaceNode, clsl);
                }
                else
                    throw SyntaxException("namespace node expected");
            }
        }

        /// <summary>
        /// The last attribute whose name is NAME in any case wins. A missing or empty value throws,
        /// so every element read through here needs a non-empty name.
        /// </summary>
        private string getValueNameId(XmlNode node)
        {
            string name = "";
            foreach (XmlAttribute attribNode in node.Attributes)
                if (attribNode.Name.ToUpper() == EtqName)
                    name = attribNode.Value;

            if (name.Length == 0)
                throw SyntaxException("id attribute name not found");

            return name;
        }

        /// <summary>
        /// Every child of a namespace must be a class element.
        /// </summary>
        private void loadNamespace(XmlNode node, Classes cls)
        {
            ClassData cld;
            foreach (XmlNode clsNode in node.ChildNodes)
            {
                if (clsNode.Name.ToUpper() == DynVarManager.EtqClass)
                {
                    this.currentClass = getValueNameId(clsNode);
                    cld = cls.add(this.currentClass);

                    this.currentMethod = "";

                    loadClass(clsNode, cld);
                }
                else
                    throw SyntaxException("class node expected");
            }
        }

        /// <summary>
        /// A class may mix method and dynvar children in any order. Class-level dynvars go into
        /// clsd.attributes, not into a method.
        /// </summary>
        private void loadClass(XmlNode node, ClassData clsd)
        {
            DynVars vars;
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.ToUpper() == DynVarManager.EtqMethod)
                {
                    this.currentMethod = this.getValueNameId(childNode);
                    vars = clsd.add(this.currentMethod);

                    this.loadMethod(childNode, vars);
                }
                else
                    if (childNode.Name.ToUpper() == DynVarManager.EtqDynVar)
                        loadDynVar(childNode, clsd.attributes);
                    else
                        throw SyntaxException("class node expected");
            }
        }

        /// <summary>
        /// A method may hold dynvars and blocks in any order, each added to this method's vars.
        /// </summary>
        private void loadMethod(XmlNode node, DynVars vars)
        {
            foreach (XmlNode childNode in node.ChildNodes)
                if (childNode.Name.ToUpper() == DynVarManager.EtqDynVar)
                {
                    this.loadDynVar(childNode, vars);
                }
                else
                    if (childNode.Name.ToUpper() == DynVarManager.EtqBlock)
                        this.loadBlock(childNode, vars);
                    else
                        throw this.SyntaxException("dynvar or block node expected in method");
        }

        /// <summary>
        /// Repeats the caller's tag check, so only DYNVAR elements reach addDynVar.
        /// </summary>
        private void loadDynVar(XmlNode node, DynVars vars)
        {
            if (node.Name.ToUpper() == DynVarManager.EtqDynVar)
                vars.addDynVar(this.getValueNameId(node));
            else
                throw this.SyntaxException("dyn var expected while trying to load dynVar");
        }

        /// <summary>
        /// Each block gets its own nested DynVars from addBlock. The recursion below handles blocks
        /// nested to any depth.
        /// </summary>
        private void loadBlock(XmlNode node, DynVars v)
        {
            DynVars vars = v.addBlock();

            foreach (XmlNode childNode in node.ChildNodes)
                if (childNode.Name.ToUpper() == DynVarManager.EtqDynVar)
                {
                    this.loadDynVar(childNode, vars);
                }
                else
                    if (childNode.Name.ToUpper() == DynVarManager.EtqBlock)
                        this.loadBlock(childNode, vars);
                    else
                        throw this.SyntaxException("dynvar or block expected in block");
        }

        private string getCurrentNodeOnLoad()
        {
            // With Geo, Point and move this gives "Geo.Point.move()". Outside a class or method
            // the empty parts leave "Geo..()".
            return this.currentNamespace + "." + this.currentClass + "." + this.currentMethod + "()";
        }

        public override string ToString()
        {
            string s = this.ApplicationName + ":" + "\n";
            s = s + this.namespaces.ToString();

            return s;
        }

        public void save()
        {
            // If neither init nor load has run, nothing is written.
            if (!this.isReady()) return;

            if (this.fileName.Length == 0)
                this.fileName = this.applicationName + DynVarManager.EtqDynVarInfoFileExt;

            XmlTextWriter wrXml = null;

            try
            {
                // The writer creates the file or overwrites an existing one, encoding it as UTF-8.
                wrXml = new XmlTextWriter(this.fileName, System.Text.Encoding.UTF8);

                wrXml.Formatting = System.Xml.Formatting.Indented;
                wrXml.Indentation = 4;
                wrXml.Namespaces = false;

                wrXml.WriteStartDocument();

                // Opens the application element, which is closed after the namespace loop.
                this.saveOpenNamedLabel(wrXml, DynVarManager.EtqApplication, this.ApplicationName);

                foreach (Namespace nms in this.Namespaces)
                {
                    // Namespaces with no classes are left out of the file.
                    if (!nms.Classes.isEmpty())
                    {
                        this.saveOpenNamedLabel(wrXml, DynVarManager.EtqNamespace, nms.Name);

                        foreach (Class cls in nms.Classes)
                        {
                            if (!cls.ClassData.isEmpty())
                            {
                                this.saveOpenNamedLabel(wrXml, DynVarManager.EtqClass, cls.Name);

                                // Class-level dynvars are written before the methods. load accepts
                                // either order, so the file reads back the same.
                                this.saveDynVars(wrXml, cls.ClassData.attributes);

                                foreach (Method met in cls.ClassData)
                                {
                                    // Methods without variables are omitted, so they do not
                                    // reappear after a reload.
                                    if (!met.Vars.isEmpty())
                                    {
                                        this.saveOpenNamedLabel(wrXml, DynVarManager.EtqMethod, met.Name);

                                        this.saveDynVars(wrXml, met.Vars);

                                        wrXml.WriteEndElement();    // EtqMethod
                                    }
                                }
                                wrXml.WriteEndElement();    // EtqClass
                            }
                        }
                        wrXml.WriteEndElement();    // EtqNamespace
                    }
                }

                wrXml.WriteEndElement();    // Application

                wrXml.WriteEndDocument();

                wrXml.Flush();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on both success and exception, so the file handle is always released.
                if (wrXml != null) wrXml.Close();
            }

        }

        /// <summary>
        /// Leaves the element open so the caller can write children. Each call must be matched by a
        /// WriteEndElement.
        /// </summary>
        private void saveOpenNamedLabel(XmlTextWriter wrXml, string etq, string name)
        {
            wrXml.WriteStartElement(etq.ToLower());
            this.saveNameAttribute(wrXml, name);
        }

        private void saveNameAttribute(XmlTextWriter wrXml, string name)
        {
            wrXml.WriteStartAttribute(DynVarManager.EtqName.ToLower());
            wrXml.WriteString(name);
            wrXml.WriteEndAttribute();
        }

        /// <summary>
        /// Writes plain names first, then each block recursively as a nested block element. Load
        /// rebuilds blocks in document order, so their indexes are kept.
        /// </summary>
        private void saveDynVars(XmlTextWriter wrXml, DynVars vars)
        {
            if (!vars.isEmpty())
            {
                foreach (string s in vars)
                {
                    this.saveOpenNamedLabel(wrXml, DynVarManager.EtqDynVar, s);
                    wrXml.WriteEndElement();
                }
                for (int i = 0; i < vars.countBlocks(); i++)
                {
                    if (!vars.isEmpty())
                    {
                        wrXml.WriteStartElement(EtqBlock.ToLower());

                        this.saveDynVars(wrXml, vars.getBlock(i));

                        wrXml.WriteEndElement();    // EtqBlock
                    }
                }
            }
        }

    }
}
