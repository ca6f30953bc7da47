// Stands in for MvvmCross: the messenger.
using System;

namespace MvvmCross.Plugins.Messenger
{
    public interface IMvxMessenger
    {
        void Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }
}
