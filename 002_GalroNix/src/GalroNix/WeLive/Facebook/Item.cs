/*
 * Describes one media item as a record. The file path, name, extension, type, dimensions,
 * duration, size, keywords and face regions are fixed at construction, while Title, Description
 * and Link can be changed afterwards. Identity is the Id alone, shared by ==, !=, Equals and
 * GetHashCode, and ToString shows the original file name.
 */
using System;
using System.Collections.Generic;

namespace GalroNix.WeLive.Facebook
{
  public class Item
  {
    private string id;
    private string fullFilePath;
    private string originalFileName;
    private string originalFileExtension;
    private string perceivedType;
    private string title;
    private int originalWidth;
    private int originalHeight;
    private int lengthMS;
    private double fileSize;
    /// <summary>
    /// These initializers are always overwritten by the constructor, so the lists end up as
    /// whatever the caller passes, including null.
    /// </summary>
    private List<string> keywordSet = new List<string>();
    private List<FaceRegion> allows = new List<FaceRegion>();
    private string description;
    private string link;

    public Item(
      string id,
      string fullFilePath,
      string originalFileName,
      string originalFileExtention,
      string perceivedType,
      string title,
      int originalWidth,
      int originalHeight,
      int lengthMS,
      double fileSize,
      List<string> keywordSet,
      List<FaceRegion> allows,
      string description,
      string link) {
      this.id = id;
      this.fullFilePath = fullFilePath;
      this.originalFileName = originalFileName;
      this.originalFileExtension = originalFileExtention;
      this.perceivedType = perceivedType;
      this.title = title;
      this.originalWidth = originalWidth;
      this.originalHeight = originalHeight;
      this.lengthMS = lengthMS;
      this.fileSize = fileSize;
      // The lists are stored by reference and not copied, so later changes by the caller show
      // through KeywordSet and GetAttachments.
      this.keywordSet = keywordSet;
      this.allows = allows;
      this.description = description;
      this.link = link;
    }

    public string Id {
      get { return this.id; }
    }

    public string FullFilePath {
      get { return this.fullFilePath; }
    }

    public string OriginalFileName {
      get { return this.originalFileName; }
    }

    public string OriginalFileExtension {
      get { return this.originalFileExtension; }
    }

    public string PerceivedType {
      get { return this.perceivedType; }
    }

    public string Title {
      get { return this.title; }
      set { this.title = value; }
    }

    public int OriginalWidth {
      get { return this.originalWidth; }
    }

    public int OriginalHeight {
      get { return this.originalHeight; }
    }

    public int LengthMS {
      get { return this.lengthMS; }
    }

    public double FileSize {
      get { return this.fileSize; }
    }

    /// <summary>
    /// Although the property has no setter, it returns the live list, so callers can still add or
    /// remove keywords.
    /// </summary>
    public List<string> KeywordSet {
      get { return this.keywordSet; }
    }

    public List<FaceRegion> GetAttachments() {
      return this.allows;
    }

    public string Description {
      get { return this.description; }
      set { this.description = value; }
    }

    public string Link {
      get { return this.link; }
      set { this.link = value; }
    }

    public override string ToString() {
      return this.originalFileName;
    }

    public override bool Equals(object obj) {
      return this == obj as Item;
    }

    /// <summary>
    /// This follows the same rule as Account: items match if they are the same reference, or both
    /// are non-null with equal Id strings. Two items whose Ids are both null also compare equal
    /// through string ==.
    /// </summary>
    public static bool operator ==(Item left, Item right) {
      if (Object.ReferenceEquals(left, right)) {
        return true;
      }
      else {
        return
          ((object)left != null) &&
          ((object)right != null) &&
          left.Id == right.Id;
      }
    }

    public static bool operator !=(Item left, Item right) {
      return !(left == right);
    }

    /// <summary>
    /// This requires a non-null id; otherwise it throws a NullReferenceException.
    /// </summary>
    public override int GetHashCode() {
      return this.id.GetHashCode();
    }
  }
}
