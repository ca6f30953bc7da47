/*
 * Messenger message that carries only its sender and signals that the preferred language has
 * changed.
 */
using MvvmCross.Plugins.Messenger;

namespace QuasaDex.Resources.Core
{
    public class NMPreferredLanguageDidChangeMessage : MvxMessage
    {
        public NMPreferredLanguageDidChangeMessage(object sender) : base(sender)
        {
        }
    }
}
