using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SelneVel.Tests")]
