// The Unity stand-in's platform, screen and plugin singletons, and Maestra's include map, are static.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
