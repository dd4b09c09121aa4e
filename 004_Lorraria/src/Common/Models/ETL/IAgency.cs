namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Describes a type that has the Agency fields for an Agency location.
    /// </summary>
    /// <remarks>
    /// The Agency does not get its own interface, as (at this time) the
    /// agency fields are the same on all datatypes.
    /// </remarks>
    public interface IAgency
    {
        string StreetAddress1 { get;  }
        string StreetAddress2 { get;  }
        string City { get;  }
        string Phone { get; }
        string State { get;  }
        string PostalCode { get;  }
    }
}
