// Stand-in for the Flash host control that shows the Gantt movie in the main window. Neither the host
// control nor the movie can be had here, so this control shows no movie and answers nothing by itself.
// An example (or a test) does the movie's part through it: SendRequest raises the movie's data requests
// (a request's XML in, the reply written to a stream), SendCall raises its calls, and FunctionCalled
// lets it answer the program's calls to the movie.
using System;
using System.IO;
using System.Windows.Forms;

namespace f_in_box__lib
{
    public class f_in_box__control : Control
    {
        /// <summary>
        /// The movie asks the program for data, such as "GetProject".
        /// </summary>
        public event EventHandler<GanttRequestEventArgs> Request;

        /// <summary>
        /// The movie tells the program something, such as "AnalysisFlashCall".
        /// </summary>
        public event EventHandler<GanttCallEventArgs> Call;

        /// <summary>
        /// The program calls a function of the movie.
        /// </summary>
        public event EventHandler<GanttCallEventArgs> FunctionCalled;

        /// <summary>
        /// Calls a function of the movie with its invoke XML; with no movie the answer is empty
        /// unless a FunctionCalled handler gives one.
        /// </summary>
        public string CallFunction(string request)
        {
            var e = new GanttCallEventArgs(null, request);
            if (FunctionCalled != null)
            {
                FunctionCalled(this, e);
            }
            return e.Result ?? "";
        }

        public void SendRequest(string name, string requestXml, Stream response)
        {
            if (Request != null)
            {
                Request(this, new GanttRequestEventArgs(name, requestXml, response));
            }
        }

        public void SendCall(string name, string xml)
        {
            if (Call != null)
            {
                Call(this, new GanttCallEventArgs(name, xml));
            }
        }
    }

    public class GanttRequestEventArgs : EventArgs
    {
        public GanttRequestEventArgs(string name, string requestXml, Stream response)
        {
            Name = name;
            RequestXml = requestXml;
            Response = response;
        }

        public string Name { get; private set; }
        public string RequestXml { get; private set; }
        public Stream Response { get; private set; }
    }

    public class GanttCallEventArgs : EventArgs
    {
        public GanttCallEventArgs(string name, string xml)
        {
            Name = name;
            Xml = xml;
        }

        public string Name { get; private set; }
        public string Xml { get; private set; }
        public string Result { get; set; }
    }
}
