/*
 * Relays application-wide notifications through static events, so a publisher needs no reference
 * to its subscribers. A publisher calls one of the On methods, which invokes every handler
 * attached to the matching event. Each call passes null as sender, EventArgs.Empty, and any
 * payload such as import counts, a connection flag or a queue item id. Because the events are
 * static, they are shared process-wide and keep each subscriber reachable until it detaches.
 */
using System;

namespace SMSClient
{
    public static class EventBroker
    {
        public delegate void ImportProgressEventHandler(object sender, EventArgs e, int total, int current);
        public static event ImportProgressEventHandler ImportProgress;
        /// <summary>
        /// Passes total and current through exactly as given; for example, OnImportProgress(10, 3)
        /// hands 10 and 3 to each handler.
        /// </summary>
        public static void OnImportProgress(int total, int current)
        {

            // With no subscribers the event field is null, so this check turns the call into a
            // no-op instead of a NullReferenceException; every On method below follows the same
            // pattern.
            if (ImportProgress != null)
                {
                    ImportProgress(null, EventArgs.Empty, total, current);
                }
           
        }
        public delegate void ClientChangedEventHandler(object sender, EventArgs e);
        public static event ClientChangedEventHandler ClientChanged;
        public static void OnClientChanged()
        {
            if (ClientChanged != null)
            {
                ClientChanged(null, EventArgs.Empty);
            }
        }

        public delegate void SupplierChangedEventHandler(object sender, EventArgs e);
        public static event SupplierChangedEventHandler SupplierChanged;
        public static void OnSupplierChanged()
        {
            if (SupplierChanged != null)
            {
                SupplierChanged(null, EventArgs.Empty);
            }
        }

        public delegate void UserChangedEventHandler(object sender, EventArgs e);
        public static event UserChangedEventHandler UserChanged;
        public static void OnUserChanged()
        {
            if (UserChanged != null)
            {
                UserChanged(null, EventArgs.Empty);
            }
        }


        /// <summary>
        /// The connected flag carries the new state, so handlers receive it directly with the
        /// notification.
        /// </summary>
        public delegate void ConnectionStatusChangedEventHandler(object sender, EventArgs e, bool connected);
        public static event ConnectionStatusChangedEventHandler ConnectionStatusChanged;
        public static void OnConnectionStatusChange(bool connected)
        {
            if (ConnectionStatusChanged != null)
            {
                ConnectionStatusChanged(null, EventArgs.Empty, connected);
            }
        }

        public delegate void QueueChangeEventHandler(object sender, EventArgs e, long id);
        public static event QueueChangeEventHandler QueueChange;
        public static void OnQueueChange(long id)
        {
            if (QueueChange != null)
            {
                QueueChange(null, EventArgs.Empty, id);
            }
        }

        /// <summary>
        /// Reuses QueueChangeEventHandler, so one method with the (sender, e, id) signature can be
        /// attached to both QueueChange and QueueItemDelete.
        /// </summary>
        public static event QueueChangeEventHandler QueueItemDelete;
        public static void OnQueueItemDelete(long id)
        {
            if (QueueItemDelete != null)
            {
                QueueItemDelete(null, EventArgs.Empty, id);
            }
        }

        public delegate void MessageSentEventHandler(object sender, EventArgs e);
        public static event MessageSentEventHandler MessageSent;
        /// <summary>
        /// Carries no payload, so handlers learn only that a send happened.
        /// </summary>
        public static void OnMessageSent()
        {
            if (MessageSent != null)
            {
                MessageSent(null, EventArgs.Empty);
            }
        }


    }
}
