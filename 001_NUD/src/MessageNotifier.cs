using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaNix.Configuration.Data.Error;
using TeldaNix.Configuration.Forms.Dialogs;
using NUD.Globals;

namespace NUD
{
    /// <summary>
    /// Shows the errors that the main window queues, one message box each, in the order they came.
    /// </summary>
    public class MessageNotifier
    {
        private readonly Queue<Interruption> _queue = new Queue<Interruption>();
        private readonly string _title;
        private bool _showing;

        public MessageNotifier(string title)
        {
            _title = title;
        }

        public void Enqueue(tagErrorId id)
        {
            Enqueue(new Interruption(id));
        }

        public void Enqueue(tagErrorId id, Exception exception)
        {
            Enqueue(new Interruption(id, exception));
        }

        public void Enqueue(Interruption error)
        {
            lock (_queue)
            {
                _queue.Enqueue(error);
                if (_showing)
                {
                    return;
                }
                _showing = true;
            }

            while (true)
            {
                Interruption next;
                lock (_queue)
                {
                    if (_queue.Count == 0)
                    {
                        _showing = false;
                        return;
                    }
                    next = _queue.Dequeue();
                }

                if (next.DisplayToUser)
                {
                    ExMessageBox.Show(GetText(next), _title, MessageBoxButtons.OK, next.Critical ? MessageBoxIcon.Error : MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// The group of the error, its id and any extra text.
        /// </summary>
        public static string GetText(Interruption error)
        {
            string group;
            switch (error.BaseGroup)
            {
                case tagBaseErrorGroup.Initialize: group = Errors.ERROR_GROUP_INIT_TEXT; break;
                case tagBaseErrorGroup.Engine: group = Errors.ERROR_GROUP_ENGINE_TEXT; break;
                case tagBaseErrorGroup.Device: group = Errors.ERROR_GROUP_DEVICE_COMM_TEXT; break;
                case tagBaseErrorGroup.MainApplication: group = Errors.ERROR_GROUP_MAIN_APP_TEXT; break;
                case tagBaseErrorGroup.Database: group = Errors.ERROR_GROUP_DATABASE_TEXT; break;
                default: group = Errors.ERROR_GROUP_UNKNOWN_TEXT; break;
            }

            string text = string.Format("{0}: {1} ({2})", group, error.Id, (int)error.Id);
            if (!string.IsNullOrEmpty(error.ExtraText))
            {
                text += Environment.NewLine + error.ExtraText;
            }
            return text;
        }
    }
}
