// Stands in for MvvmCross: hands a published message to each subscriber of its type.
using System;
using System.Collections.Generic;

namespace MvvmCross.Plugins.Messenger
{
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly Dictionary<Type, Delegate> subscribers = new Dictionary<Type, Delegate>();

        /// <summary>
        /// Holds actions strongly and returns no token, unlike MvvmCross's weak, token-based
        /// subscriptions.
        /// </summary>
        public void Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            subscribers.TryGetValue(typeof(TMessage), out var existing);
            subscribers[typeof(TMessage)] = Delegate.Combine(existing, deliveryAction);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            if (subscribers.TryGetValue(typeof(TMessage), out var deliveryActions))
            {
                ((Action<TMessage>)deliveryActions)(message);
            }
        }
    }
}
