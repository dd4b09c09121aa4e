using Xunit;

// The uploader's configuration and the service hosts are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
