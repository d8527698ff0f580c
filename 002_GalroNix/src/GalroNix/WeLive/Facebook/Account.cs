/*
 * Holds one account's state in mutable fields behind accessors: the id given at construction, a
 * session, albums, connections, permissions, network, access token and profile. Equality and
 * hashing use Id alone, so two instances with the same Id compare equal and fall in the same hash
 * bucket.
 */
using People;
using System;
using System.Collections.Generic;

namespace GalroNix.WeLive.Facebook {
  public class Account {
    string name;
    string id;
    string networkIndex;
    AuthSession session;
    List<Album> albums;
    List<PersonName> groups;
    Permissions permissions;
    string network;
    QuotaInfo access;

    /// <summary>
    /// The name argument is stored as the Id, and the Name property stays null until it is set.
    /// </summary>
    public Account(string name, AuthSession session) {
      this.id = name;
      this.session = session;
    }

    public string Name {
      get { return this.name; }
      set { this.name = value; }
    }

    public string Id {
      get { return this.id; }
      set { this.id = value; }
    }

    public string GetAccessToken() {
      return this.networkIndex;
    }

    public void SetAccessToken(string value) {
      this.networkIndex = value;
    }

    public AuthSession Session {
      get { return this.session; }
      set { this.session = value; }
    }

    public List<Album> Albums {
      get { return this.albums; }
      set { this.albums = value; }
    }

    public List<PersonName> GetConnections() {
      return this.groups;
    }

    public void SetConnections(List<PersonName> value) {
      this.groups = value;
    }

    public Permissions Permissions {
      get { return this.permissions; }
      set { this.permissions = value; }
    }

    public string Network {
      get { return this.network; }
      set { this.network = value; }
    }

    public QuotaInfo GetProfile() {
      return this.access;
    }

    public void SetProfile(QuotaInfo value) {
      this.access = value;
    }

    public override bool Equals(object obj) {
      return this == obj as Account;
    }

    /// <summary>
    /// The reference check first covers the same-instance and both-null cases, and the casts to
    /// object keep the null tests from recursing into this operator. For example, two distinct
    /// accounts with Id "42" compare equal.
    /// </summary>
    public static bool operator ==(Account left, Account right) {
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

    public static bool operator !=(Account left, Account right) {
      return !(left == right);
    }

    /// <summary>
    /// Id must be non-null here, or GetHashCode throws; changing Id while the account is in a hash
    /// set or dictionary leaves the entry unreachable.
    /// </summary>
    public override int GetHashCode() {
      return this.id.GetHashCode();
    }
  }
}
