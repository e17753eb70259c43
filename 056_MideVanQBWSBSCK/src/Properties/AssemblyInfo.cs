using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("MideVan.Tests")]
