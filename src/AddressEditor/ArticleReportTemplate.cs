namespace AddressEditor
{
    using System;
    
    /// <summary>
    /// Class to produce the template output
    /// </summary>
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class ArticleReportTemplate : global::App.Core.TextTemplateBase
    {
#line hidden
        /// <summary>
        /// Create the template output
        /// </summary>
        public new virtual string PopIndent()
        {
            // Declared new, so a call through a TextTemplateBase reference reaches the base
            // PopIndent, not this method. Each call appends the text again and returns all output
            // so far.
            this.Write(global::App.Resources.StringTable.LoadString5792());
            return this.GenerationEnvironment.ToString();
        }
    }
}

namespace App.Core
{
    #region Base class
    /// <summary>
    /// Base class for this transformation
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.TextTemplating", "16.0.0.0")]
    public class TextTemplateBase
    {
        #region Fields
        /// <summary>
        /// The builder, error list and indent stack are created on first access.
        /// </summary>
        private global::System.Text.StringBuilder generationEnvironmentField;
        
        private global::System.CodeDom.Compiler.CompilerErrorCollection errorsField;
        
        private global::System.Collections.Generic.List<int> indentLengthsField;
        
        /// <summary>
        /// Holds all pushed indents joined together; indentLengths records one length per push so
        /// PopIndent can remove exactly the last one.
        /// </summary>
        private string currentIndentField = "";
        
        /// <summary>
        /// When true, the next Write must start with the current indent.
        /// </summary>
        private bool endsWithNewline;
        
        private global::System.Collections.Generic.IDictionary<string, object> sessionField;
        #endregion
        #region Properties
        /// <summary>
        /// The string builder that generation-time code is using to assemble generated output
        /// </summary>
        protected System.Text.StringBuilder GenerationEnvironment
        {
            get
            {
                if ((this.generationEnvironmentField == null))
                {
                    this.generationEnvironmentField = new global::System.Text.StringBuilder();
                }
                return this.generationEnvironmentField;
            }
            set
            {
                // Replacing the builder redirects all later output. The newline flag is not reset,
                // so the next Write may or may not indent first.
                this.generationEnvironmentField = value;
            }
        }
        /// <summary>
        /// The error collection for the generation process
        /// </summary>
        public System.CodeDom.Compiler.CompilerErrorCollection Errors
        {
            get
            {
                if ((this.errorsField == null))
                {
                    this.errorsField = new global::System.CodeDom.Compiler.CompilerErrorCollection();
                }
                return this.errorsField;
            }
        }
        
        private System.Collections.Generic.List<int> indentLengths
        {
            get
            {
                if ((this.indentLengthsField == null))
                {
                    this.indentLengthsField = new global::System.Collections.Generic.List<int>();
                }
                return this.indentLengthsField;
            }
        }
        /// <summary>
        /// Gets the current indent we use when adding lines to the output
        /// </summary>
        public string CurrentIndent
        {
            get
            {
                return this.currentIndentField;
            }
        }
        /// <summary>
        /// Current transformation session
        /// </summary>
        public virtual System.Collections.Generic.IDictionary<string, object> Session
        {
            get
            {
                // Stays null until a caller sets it.
                return this.sessionField;
            }
            set
            {
                this.sessionField = value;
            }
        }
        #endregion
        #region Transform-time helpers
        /// <summary>
        /// Write text directly into the generated output
        /// </summary>
        public void Write(string textToAppend)
        {
            // Null or empty text writes nothing and leaves the newline state unchanged.
            if (string.IsNullOrEmpty(textToAppend))
            {
                return;
            }
            // If we're starting off, or if the previous text ended with a newline,
            // we have to append the current indent first.
            if (((this.GenerationEnvironment.Length == 0) 
                        || this.endsWithNewline))
            {
                // The indent goes in at the very start of the output and after every text that
                // ended with a newline.
                this.GenerationEnvironment.Append(this.currentIndentField);
                this.endsWithNewline = false;
            }
            // Check if the current text ends with a newline
            if (textToAppend.EndsWith(global::System.Environment.NewLine, global::System.StringComparison.CurrentCulture))
            {
                // The newline check uses the current culture comparison.
                this.endsWithNewline = true;
            }
            // This is an optimization. If the current indent is "", then we don't have to do any
            // of the more complex stuff further down.
            if ((this.currentIndentField.Length == 0))
            {
                // With no indent, the text is appended unchanged.
                this.GenerationEnvironment.Append(textToAppend);
                return;
            }
            // Everywhere there is a newline in the text, add an indent after it
            textToAppend = textToAppend.Replace(global::System.Environment.NewLine, (global::System.Environment.NewLine + this.currentIndentField));
            // If the text ends with a newline, then we should strip off the indent added at the very end
            // because the appropriate indent will be added when the next time Write() is called
            if (this.endsWithNewline)
            {
                // The indent added after the final newline is cut off and added by the next Write.
                // Example: indent "  " and text "a\r\nb\r\n" become "a\r\n  b\r\n  "; the last two
                // characters are dropped.
                this.GenerationEnvironment.Append(textToAppend, 0, (textToAppend.Length - this.currentIndentField.Length));
                return;
            }
            // Otherwise, just add the text
            this.GenerationEnvironment.Append(textToAppend);
        }
        /// <summary>
        /// Write text directly into the generated output
        /// </summary>
        public void WriteLine(string textToAppend)
        {
            this.Write(textToAppend);
            // The newline is added even for empty text, and the flag makes the next Write start
            // with the indent.
            this.GenerationEnvironment.AppendLine();
            this.endsWithNewline = true;
        }
        /// <summary>
        /// Write formatted text directly into the generated output
        /// </summary>
        public void WriteFormatted(string format, params object[] args)
        {
            // Formats with the user's current culture, so numbers and dates follow the local
            // settings.
            this.Write(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
        }
        /// <summary>
        /// Write formatted text directly into the generated output
        /// </summary>
        public void WriteFormattedLine(string format, params object[] args)
        {
            this.WriteLine(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, format, args));
        }
        /// <summary>
        /// Raise an error
        /// </summary>
        public void Error(string message)
        {
            System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
            // Errors and warnings are only collected; generation goes on.
            error.ErrorText = message;
            this.Errors.Add(error);
        }
        /// <summary>
        /// Raise a warning
        /// </summary>
        public void Warning(string message)
        {
            System.CodeDom.Compiler.CompilerError error = new global::System.CodeDom.Compiler.CompilerError();
            error.ErrorText = message;
            error.IsWarning = true;
            this.Errors.Add(error);
        }
        /// <summary>
        /// Increase the indent
        /// </summary>
        public void PushIndent(string indent)
        {
            if ((indent == null))
            {
                // Null throws. An empty indent is allowed and is stored as length 0, so popping it
                // returns "".
                throw new global::System.ArgumentNullException("indent");
            }
            this.currentIndentField = (this.currentIndentField + indent);
            this.indentLengths.Add(indent.Length);
        }
        /// <summary>
        /// Remove the last indent that was added with PushIndent
        /// </summary>
        public string PopIndent()
        {
            string returnValue = "";
            // Popping with nothing pushed returns "" and changes nothing.
            if ((this.indentLengths.Count > 0))
            {
                // Example: pushing "  " then "\t" gives "  \t" with lengths [2,1]; this pop
                // returns "\t" and leaves "  ".
                int indentLength = this.indentLengths[(this.indentLengths.Count - 1)];
                this.indentLengths.RemoveAt((this.indentLengths.Count - 1));
                if ((indentLength > 0))
                {
                    returnValue = this.currentIndentField.Substring((this.currentIndentField.Length - indentLength));
                    this.currentIndentField = this.currentIndentField.Remove((this.currentIndentField.Length - indentLength));
                }
            }
            return returnValue;
        }
        /// <summary>
        /// Remove any indentation
        /// </summary>
        public void ClearIndent()
        {
            // Drops every pushed indent at once; later pops return "".
            this.indentLengths.Clear();
            this.currentIndentField = "";
        }
        #endregion
        #region ToString Helpers
        /// <summary>
        /// Utility class to produce culture-oriented representation of an object as a string.
        /// </summary>
        public class StringHelper
        {
            /// <summary>
            /// Defaults to the invariant culture; the setter ignores null.
            /// </summary>
            private System.IFormatProvider formatProviderField  = global::System.Globalization.CultureInfo.InvariantCulture;
            /// <summary>
            /// Gets or sets format provider to be used by ToStringWithProvider method.
            /// </summary>
            public System.IFormatProvider FormatProvider
            {
                get
                {
                    return this.formatProviderField ;
                }
                set
                {
                    if ((value != null))
                    {
                        this.formatProviderField  = value;
                    }
                }
            }
            /// <summary>
            /// This is called from the compile/run appdomain to convert objects within an expression block to a string
            /// </summary>
            public string ToStringWithProvider(object objectToConvert)
            {
                if ((objectToConvert == null))
                {
                    throw new global::System.ArgumentNullException("objectToConvert");
                }
                System.Type type = objectToConvert.GetType();
                // Looks for a public ToString(IFormatProvider) on the runtime type. Types without
                // one fall back to plain ToString(), and null throws.
                System.Reflection.MethodInfo methInfo = type.GetMethod("ToString", new System.Type[] {
                            typeof(System.IFormatProvider)});
                if ((methInfo == null))
                {
                    return objectToConvert.ToString();
                }
                else
                {
                    return ((string)(methInfo.Invoke(objectToConvert, new object[] {
                                this.formatProviderField })));
                }
            }
        }
        
        private StringHelper toStringHelperField = new StringHelper();
        /// <summary>
        /// Helper to produce culture-oriented representation of an object as a string
        /// </summary>
        public StringHelper ToStringHelper
        {
            get
            {
                return this.toStringHelperField;
            }
        }
        #endregion
    }
    #endregion
}
