// Stand-in for Azure Service Bus topics (the WindowsAzure.ServiceBus client cannot start under Mono and no
// Service Bus can be had here): only the members Lorraria.Azure.Helpers calls. Topics and subscriptions are
// folders under the temporary folder, one tree per connection string, so separate processes share them:
// <tmp>/servicebus-standin/<hash of connection string>/<topic>/<subscription>/<message>.
// A subscription exists from the first time a client opens it; a message sent to a topic is copied to every
// subscription it has then. Receive takes the oldest message of a subscription (locking it against other
// receivers) or waits up to the given time for one; Complete removes it. Bodies are kept as the
// DataContractSerializer writes them.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Microsoft.ServiceBus.Messaging
{
    public class MessagingException : Exception
    {
    }

    public class MessagingFactory
    {
        private readonly string _root;

        private MessagingFactory(string root)
        {
            _root = root;
        }

        public static MessagingFactory CreateFromConnectionString(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
                throw new ArgumentException("A connection string is required.", nameof(connectionString));

            using (var sha = SHA256.Create())
            {
                string hash = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(connectionString)).Take(8).Select(b => b.ToString("x2")));
                return new MessagingFactory(Path.Combine(Path.GetTempPath(), "servicebus-standin", hash));
            }
        }

        public TopicClient CreateTopicClient(string path) => new TopicClient(Directory.CreateDirectory(Path.Combine(_root, path)).FullName);

        public SubscriptionClient CreateSubscriptionClient(string topicPath, string name) =>
            new SubscriptionClient(Directory.CreateDirectory(Path.Combine(_root, topicPath, name)).FullName);

        public void Close()
        {
        }
    }

    public class TopicClient
    {
        private readonly string _folder;

        internal TopicClient(string folder)
        {
            _folder = folder;
        }

        public void Send(BrokeredMessage message)
        {
            string name = $"{DateTime.UtcNow.Ticks:D19}-{Guid.NewGuid():N}.msg";
            foreach (string subscription in Directory.GetDirectories(_folder))
            {
                string temporary = Path.Combine(subscription, name + ".new");
                File.WriteAllBytes(temporary, message.Body);
                File.Move(temporary, Path.Combine(subscription, name));
            }
        }

        public Task SendAsync(BrokeredMessage message) => Task.Run(() => Send(message));

        public void Close()
        {
        }
    }

    public class SubscriptionClient
    {
        private readonly string _folder;

        internal SubscriptionClient(string folder)
        {
            _folder = folder;
        }

        public BrokeredMessage Receive(TimeSpan serverWaitTime)
        {
            var until = DateTime.UtcNow + serverWaitTime;
            do
            {
                foreach (string file in Directory.GetFiles(_folder, "*.msg").OrderBy(f => f, StringComparer.Ordinal))
                {
                    string locked = file + ".locked";
                    try
                    {
                        File.Move(file, locked);
                    }
                    catch (IOException)
                    {
                        continue; // another receiver took it
                    }
                    return new BrokeredMessage(File.ReadAllBytes(locked), locked);
                }
                Thread.Sleep(50);
            }
            while (DateTime.UtcNow < until);

            return null;
        }

        public Task<BrokeredMessage> ReceiveAsync(TimeSpan serverWaitTime) => Task.Run(() => Receive(serverWaitTime));

        public void Close()
        {
        }
    }

    public class BrokeredMessage
    {
        private readonly string _lockedFile;

        public BrokeredMessage(object serializableObject)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlDictionaryWriter.CreateBinaryWriter(stream))
                {
                    new DataContractSerializer(serializableObject.GetType()).WriteObject(writer, serializableObject);
                }
                Body = stream.ToArray();
            }
        }

        internal BrokeredMessage(byte[] body, string lockedFile)
        {
            Body = body;
            _lockedFile = lockedFile;
        }

        internal byte[] Body { get; }

        public T GetBody<T>()
        {
            using (var reader = XmlDictionaryReader.CreateBinaryReader(Body, XmlDictionaryReaderQuotas.Max))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(reader);
            }
        }

        public void Complete()
        {
            if (_lockedFile == null)
                throw new InvalidOperationException("Only a received message can be completed.");
            File.Delete(_lockedFile);
        }
    }
}
