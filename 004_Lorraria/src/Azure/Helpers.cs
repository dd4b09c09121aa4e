using Microsoft.ServiceBus.Messaging;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using NLog;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Lorraria.Azure
{
  public static class Helpers
  {
    // System configuration
    private static readonly string AzureStorageAccountName = SystemConfiguration.Current.storage[0].customerArchive.account;
    private static readonly string AzureStorageAccountKey = SystemConfiguration.Current.storage[0].customerArchive.key;
    private static readonly string AzureStorageContainerName = SystemConfiguration.Current.storage[0].customerArchive.container;
    private static readonly string ServiceBusConnectionString = SystemConfiguration.Current.queue[0].servicebus.connection;

    // Logger
    private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    #region Azure Storage Helpers

    /// <summary>
    /// Saves the file to Azure blob, organized by source and date. Returns the full path (blob "key").
    /// </summary>
    /// <param name="orgID"></param>
    /// <param name="filename"></param>
    /// <param name="contents"></param>
    /// <param name="source"></param>
    /// <returns></returns>
    public static async Task<string> SaveAsBlobAsync(string orgID, string filename, byte[] contents, string source)
    {
      // Calculate blob path
      var blobPath = "incoming/from-" + source + "/" + orgID + "/" + DateTime.UtcNow.ToString("yyyy.MM.dd") + "/" + filename;

      // Submit file to blob
      await SendToBlobAsync(blobPath, contents);
      _logger.Info("Submitted file: " + filename);

      return blobPath;
    }

    /// <summary>
    /// Posts a text file to the specified path (key) in the blob storage.
    /// This will overwrite any other file in the same location.
    /// </summary>
    /// <param name="path"></param>
    /// <param name="contents"></param>
    /// <returns></returns>
    public static async Task SendToBlobAsync(string path, string contents)
    {
      try
      {
        // Retrieve storage account from connection string.
        CloudStorageAccount storageAccount = CloudStorageAccount.Parse(AzureStorageConnectionString);

        // Create the blob client.
        CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();

        // Retrieve reference to a previously created container.
        CloudBlobContainer container = blobClient.GetContainerReference(AzureStorageContainerName);

        // Retrieve reference to the blob at the given path.
        CloudBlockBlob blockBlob = container.GetBlockBlobReference(path);

        // Upload blob (asynchronously)
        await blockBlob.UploadTextAsync(contents);
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
        throw;
      }
    }

    /// <summary>
    /// Posts a binary file to the specified path (key) in the blob storage.
    /// This will overwrite any other file in the same location.
    /// </summary>
    /// <param name="path"></param>
    /// <param name="contents"></param>
    /// <returns></returns>
    public static async Task SendToBlobAsync(string path, byte[] contents)
    {
      try
      {
        // Retrieve storage account from connection string.
        CloudStorageAccount storageAccount = CloudStorageAccount.Parse(AzureStorageConnectionString);

        // Create the blob client.
        CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();

        // Retrieve reference to a previously created container.
        CloudBlobContainer container = blobClient.GetContainerReference(AzureStorageContainerName);

        // Retrieve reference to the blob at the given path.
        CloudBlockBlob blockBlob = container.GetBlockBlobReference(path);

        // Upload blob (asynchronously)
        await blockBlob.UploadFromByteArrayAsync(contents, 0, contents.Length);
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
        throw;
      }
    }

    /// <summary>
    /// Retrieves the specified file from blob.
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static byte[] ReadBytesFromBlob(string path, bool throwOnNotFound = true)
    {
      // Identify the stream and read it
      try
      {
        // Retrieve storage account from connection string.
        CloudStorageAccount storageAccount = CloudStorageAccount.Parse(AzureStorageConnectionString);

        // Create the blob client.
        var blobClient = storageAccount.CreateCloudBlobClient();

        // Retrieve reference to a previously created container.
        var container = blobClient.GetContainerReference(AzureStorageContainerName);

        // Retrieve reference to the blob at the given path.
        CloudBlockBlob blockBlob = container.GetBlockBlobReference(path);

        using (MemoryStream stream = new MemoryStream())
        {
          blockBlob.DownloadToStream(stream);
          return stream.ToArray();
        }
      }
      catch (StorageException sx)
      {
        bool notFound = sx.RequestInformation?.HttpStatusCode == 404;
        // Not found as expected. This happens more often than one may
        // think so this is just logged as a trace (no stack trace
        // to conserve space on the hard drive)
        if (!throwOnNotFound && notFound)
        {
          _logger.Trace("Blob not found, but possibility was expected: " + path);
        }
        else  // Exception was not expected
        {
          _logger.Error(sx, "Exception caught.");
          if (notFound)
            throw;
        }
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
      }
      return null;
    }

    /// <summary>
    /// Gets a reference to the blob at the given path (key) in the archive container.
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static CloudBlockBlob GetBlockBlobReference(string path)
    {
      CloudStorageAccount storageAccount = CloudStorageAccount.Parse(AzureStorageConnectionString);
      CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();
      return blobClient.GetContainerReference(AzureStorageContainerName).GetBlockBlobReference(path);
    }

    /// <summary>
    /// Retrieves the given blob; the download also fills the blob's properties and metadata.
    /// A blob that is not found gives null unless throwOnNotFound is set.
    /// </summary>
    /// <param name="blob"></param>
    /// <param name="throwOnNotFound"></param>
    /// <returns></returns>
    public static async Task<byte[]> ReadBytesFromBlobAsync(CloudBlockBlob blob, bool throwOnNotFound)
    {
      try
      {
        using (MemoryStream stream = new MemoryStream())
        {
          await blob.DownloadToStreamAsync(stream);
          return stream.ToArray();
        }
      }
      catch (StorageException sx) when (!throwOnNotFound && sx.RequestInformation?.HttpStatusCode == 404)
      {
        _logger.Trace("Blob not found, but possibility was expected: " + blob.Name);
        return null;
      }
    }

    /// <summary>
    /// Retrieves the specified file from blob.
    /// </summary>
    /// <param name="path"></param>
    /// <returns></returns>
    public static async Task<byte[]> ReadBytesFromBlobAsync(string path)
    {
      // Identify the stream and read it
      try
      {
        // Retrieve storage account from connection string.
        CloudStorageAccount storageAccount = CloudStorageAccount.Parse(AzureStorageConnectionString);

        // Create the blob client.
        CloudBlobClient blobClient = storageAccount.CreateCloudBlobClient();

        // Retrieve reference to a previously created container.
        CloudBlobContainer container = blobClient.GetContainerReference(AzureStorageContainerName);

        // Retrieve reference to the blob at the given path.
        CloudBlockBlob blockBlob = container.GetBlockBlobReference(path);

        using (MemoryStream stream = new MemoryStream())
        {
          await blockBlob.DownloadToStreamAsync(stream);
          return stream.ToArray();
        }
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
      }
      return null;
    }

    #endregion


    #region Azure Queue Helpers
    /// <summary>
    /// Places a message in the specified Azure ServiceBus topic using connections
    /// from the application's configuration.
    /// </summary>
    /// <param name="topicName">Name of the topic.</param>
    /// <param name="contents">The contents of the message.</param>
    public static void Enqueue<T>(string topicName, T contents)
    {
      try
      {
        var message = new BrokeredMessage(contents);

        var factory = MessagingFactory.CreateFromConnectionString(ServiceBusConnectionString);
        var topic = factory.CreateTopicClient(topicName);

        topic.Send(message);

        topic.Close();
        factory.Close();
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
      }
    }

    /// <summary>
    /// Asynchronously places a message in the specified Azure ServiceBus topic using connections
    /// from the application's configuration.
    /// </summary>
    /// <param name="topicName">Name of the topic.</param>
    /// <param name="contents">The contents of the message.</param>
    public static async Task EnqueueAsync<T>(string topicName, T contents)
    {
      try
      {
        var message = new BrokeredMessage(contents);

        var factory = MessagingFactory.CreateFromConnectionString(ServiceBusConnectionString);
        var topic = factory.CreateTopicClient(topicName);

        await topic.SendAsync(message);

        topic.Close();
        factory.Close();
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
      }
    }
    /// <summary>
    /// Gets a (the oldest) message in the specified Azure ServiceBus queue using connections
    /// from the application's configuration file. It waits 5 seconds for a message to show.
    /// </summary>
    /// <param name="topicName"></param>
    /// <param name="subscriptionName"></param>
    /// <returns>Message from the queue, or null if nothing found and timeout is reached</returns>
    public static T Dequeue<T>(string topicName, string subscriptionName)
    {
      return Dequeue<T>(topicName, subscriptionName, TimeSpan.FromSeconds(5));
    }

    /// <summary>
    /// Gets a (the oldest) message in the specified Azure ServiceBus queue using connections
    /// from the application's configuration file.
    /// </summary>
    /// <param name="topicName"></param>
    /// <param name="subscriptionName"></param>
    /// <param name="waitForMessage">If a message is not present, the request will wait this time for one to arrive before returning</param>
    /// <returns>Message from the queue, or null if nothing found and timeout is reached</returns>
    public static T Dequeue<T>(string topicName, string subscriptionName, TimeSpan waitForMessage)
    {
      // Return value
      var result = default(T); // null is this case

      try
      {
        // Initialize queue
        var factory = MessagingFactory.CreateFromConnectionString(ServiceBusConnectionString);
        var subscription = factory.CreateSubscriptionClient(topicName, subscriptionName);

        // Check the queue for pending messages
        var nextMessage = subscription.Receive(waitForMessage);

        // Extract the body
        if (nextMessage != null)
        {
          result = nextMessage.GetBody<T>();

          nextMessage.Complete();
        }

        // Close connections
        subscription.Close();
        factory.Close();
      }
      catch (MessagingException mx) when (mx?.Message != null && mx.Message.Contains("TrackingId:"))
      {
        // Often happens, just log to INFO
        _logger.Info(mx, "MessagingException caught, ServiceBus failure in Azure.");
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
      }

      return result;
    }

    /// <summary>
    /// Gets a (the oldest) message in the specified Azure ServiceBus queue using connections
    /// from the application's configuration file.
    /// </summary>
    /// <param name="topicName"></param>
    /// <param name="subscriptionName"></param>
    /// <param name="waitForMessage">If a message is not present, the request will wait this time for one to arrive before returning</param>
    /// <returns>Message from the queue, or null if nothing found and timeout is reached</returns>
    public static async Task<T> DequeueAsync<T>(string topicName, string subscriptionName, TimeSpan waitForMessage)
    {
      // Return value
      T contents = default(T); // null is this case

      try
      {
        // Initialize queue
        var factory = MessagingFactory.CreateFromConnectionString(ServiceBusConnectionString);
        var subscription = factory.CreateSubscriptionClient(topicName, subscriptionName);

        // Check the queue for pending messages
        var nextMessage = await subscription.ReceiveAsync(waitForMessage);

        // Extract the body
        if (nextMessage != null)
        {
          contents = nextMessage.GetBody<T>();

          nextMessage.Complete();
        }

        // Close connections
        subscription.Close();
        factory.Close();
      }
      catch (MessagingException mx) when (mx?.Message != null && mx.Message.Contains("TrackingId:"))
      {
        // Often happens, just log to INFO
        _logger.Info(mx, "MessagingException caught, ServiceBus failure in Azure.");
      }
      catch (Exception ex)
      {
        _logger.Error(ex, "Exception caught.");
      }

      return contents;
    }
    #endregion

    #region Properties

    public static string AzureStorageConnectionString
    {
      get
      {
        return "DefaultEndpointsProtocol=https;AccountName=" + AzureStorageAccountName + ";AccountKey=" + AzureStorageAccountKey;
      }
    }
    #endregion
  }
}
