// The app's MAUI state (current application, dispatcher, routes) is static: one host at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
