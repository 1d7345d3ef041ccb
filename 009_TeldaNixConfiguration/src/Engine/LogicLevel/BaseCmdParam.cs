/*
 * Plain holder for a command string, a trailing string, a format string and a value, exposed as
 * read-write properties with no checks or logic between them.
 */
namespace TeldaNix.Configuration.Engine.LogicLevel
{
    using System;
    
	#region public class BaseCmdParam
    /// <summary>
    /// Keeps the command and a series of values
    /// </summary>
    public class BaseCmdParam
    {
        private String BaseCommand;
        private String BaseCommandFormat;
        private String CommandTrail;
        private String VarValue;

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public BaseCmdParam()
        {
            // Only the command and trail start empty; CmdTextFormat and Value stay null until set,
            // so callers that concatenate or format them must allow for null.
            BaseCommand = String.Empty;
            CommandTrail = String.Empty;
        }
        #endregion Constructors

        #region Public Properties

        public string CmdText
        {
            get
            {
                return BaseCommand;
            }
            set
            {
                BaseCommand = value;
            }
        }

        public string CmdTextTrail
        {
            get
            {
                return CommandTrail;
            }
            set
            {
                CommandTrail = value;
            }
        }
        public string Value
        {
            get
            {
                return VarValue;
            }
            set
            {
                VarValue = value;
            }
        }
        /// <summary>
        /// The format is stored apart from CmdText; nothing here applies it to the text or the
        /// value.
        /// </summary>
        public string CmdTextFormat
        {
            get
            {
                return BaseCommandFormat;
            }
            set { BaseCommandFormat = value; }
        }
        #endregion Public Methods
    }
    #endregion public class BaseCmdParam

}
