// Stand-in for the VSTO runtime (Microsoft.VisualStudio.Tools.Applications.Runtime), through
// which Word loads the add-in; it can't be had here. HostRuntime is the runtime object that serves
// the Word application and document to the add-in and takes its actions pane.
using System;
using Microsoft.Office.Tools;
using Word = Microsoft.Office.Interop.Word;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public interface IRuntimeServiceProvider
    {
        object GetService(Type serviceType);
    }

    public interface IHostItemProvider
    {
        void GetHostObject(string primaryType, string primaryCookie, out object hostObject);
    }

    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }
        void FillCachedData(object hostItem);
        void StartCaching(object hostItem, string memberName);
        void StopCaching(object hostItem, string memberName);
        bool IsCached(object hostItem, string memberName);
        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>What the runtime calls on the add-in's startup object, in this order.</summary>
    public interface IStartup
    {
        void Initialize();
        void InitializeDataBindings();
        void FinishInitialization();
        void OnShutdown();
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { }
    }

    /// <summary>Serves no cached data, which the add-in's generated code allows.</summary>
    public class HostRuntime : IRuntimeServiceProvider, IHostItemProvider
    {
        readonly Word.Application application;
        readonly Word.Document document;

        public HostRuntime(Word.Application application, Word.Document document)
        {
            this.application = application;
            this.document = document;
        }

        public ActionsPane ActionsPane { get; internal set; }

        public object GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        public void GetHostObject(string primaryType, string primaryCookie, out object hostObject)
        {
            hostObject = primaryType == typeof(Word.Application).FullName ? (object)application
                : primaryType == typeof(Word.Document).FullName ? document : null;
        }
    }
}
