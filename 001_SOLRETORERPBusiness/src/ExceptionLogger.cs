/*
 * Records exceptions as timestamped lines appended to exception.log in the application base
 * directory. An Entity Framework validation failure becomes one "Property: error" line per failed
 * property, and any other exception contributes only its Message. The text last logged also stays
 * readable through the Message property.
 */
using System;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
namespace SOLRETOR.ERP.Business
{
    public class ExceptionLogger
    {
        private readonly string PATH;
        private const string FILE_NAME = "exception.log";

        private string _message;
        public string Message { get { return _message; } }
        private string _fullPath { get { return PATH + FILE_NAME; } }
        public ExceptionLogger()
        {
            PATH = AppDomain.CurrentDomain.BaseDirectory;
            _message = string.Empty;

            if (!File.Exists(_fullPath))
            {
                // File.Create returns an open stream, so closing it at once releases the handle
                // before later appends open the file.
                File.Create(_fullPath).Close();
            }
        }

        public void Log(Exception exception)
        {
            if (exception is DbEntityValidationException)
            {
                var _exception = exception as DbEntityValidationException;

                // Errors from every failed entity go into one sequence; two invalid properties on
                // one entity give two lines.
                var _validationErrors = _exception.EntityValidationErrors.SelectMany(x => x.ValidationErrors.Select(y => string.Format("{0}: {1}", y.PropertyName, y.ErrorMessage)));
                _message = string.Join(Environment.NewLine, _validationErrors);
            }
            else
            {
                _message = exception.Message;
            }
            WriteLog(_message);
        }
        private void WriteLog(string message)
        {
            // Each entry starts with local time as day.month.year hours:minutes:seconds, so a
            // multi-line validation message is timestamped on its first line only.
            File.AppendAllText(_fullPath, string.Format("{0:dd.MM.yyyy HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
        }
    }
}
