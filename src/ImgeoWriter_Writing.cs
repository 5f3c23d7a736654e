/*
 * Adds public counters for written and skipped points to the writer.
 */
using System;

namespace TorlaTec
{
  public partial class ImgeoWriter : IDisposable
  {
    public int geschrevenPunten = 0;
    public int overgeslagenPunten = 0;
  }
}
