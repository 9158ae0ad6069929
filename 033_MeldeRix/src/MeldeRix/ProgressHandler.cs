/*
 * Keeps a progress text, value and shown flag as plain properties for callers to set and read. It
 * also follows the verifications of any MultiVerifier passed to Register. Register adds each
 * instance from AllInstances to a set and subscribes to its ProgressChanged event, and every such
 * event marks the handler invalid. Unregister detaches the same handler and drops those instances
 * from the set.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using MeldeRix.Util;

namespace MeldeRix
{
  public class ProgressHandler
  {
    private bool invalid;
    /// <summary>
    /// A HashSet, so a verification reached through two verifiers is stored in the set only once.
    /// </summary>
    private HashSet<WelrivikVerification> verifierList;
    private VerifierProgressType jobType;
    private string progressText;
    private int progressValue;
    private bool progressShown;

    public ProgressHandler()
    {
      this.invalid = true;
      this.jobType = VerifierProgressType.None;
      this.verifierList = new HashSet<WelrivikVerification>();
      this.progressText = "";
      this.progressValue = 0;
      this.progressShown = false;
    }

    public string Text
    {
      get { return this.progressText; }
      set { this.progressText = value; }
    }

    public int Value
    {
      get { return this.progressValue; }
      set { this.progressValue = value; }
    }

    public bool Show
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return this.progressShown; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { this.progressShown = value; }
    }

    internal void Register(MultiVerifier verifier)
    {
      foreach (WelrivikVerification v in verifier.AllInstances)
      {
        verifierList.Add(v);
        v.ProgressChanged += new WelrivikVerification.ProgressEventHandler(OnVerificationProgressChanged);
      }
    }

    internal void Unregister(MultiVerifier verifier)
    {
      foreach (WelrivikVerification v in verifier.AllInstances)
      {
        // A freshly created delegate still removes the one added in Register, because delegate
        // equality compares target and method.
        v.ProgressChanged -= new WelrivikVerification.ProgressEventHandler(OnVerificationProgressChanged);
        verifierList.Remove(v);
      }
    }

    private void OnVerificationProgressChanged(object sender, VerifierProgress progress)
    {
      invalid = true;
    }
  }
}
