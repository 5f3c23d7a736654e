/*
 * Declares a public filter reset on the shared writer class.
 */
using System;
using System.Collections.Generic;

namespace TorlaTec
{
  using codeList = System.Collections.Generic.Dictionary<string, string>;

  partial class ImgeoWriter : IDisposable
  {
    public void ResetFilters()
    {
    }
  }
}
