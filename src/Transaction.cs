/*
 * Holds one transaction record as a plain set of settable properties with no logic of its own, so
 * any reading, checking or defaulting happens in code that uses it.
 */
using System;

namespace DataModel
{
    /// <summary>
    /// With no constructor or initializers, every string property starts as null, the DateTime
    /// properties as DateTime.MinValue, the numeric ones as zero and the flags as false until a
    /// caller sets them.
    /// </summary>
    public class Transaction
    {
        public int Id { get; set; }
        public string TransactionId { get; set; }
        public string TransactionId2 { get; set; }
        public DateTime TransactionDate { get; set; }
        public string TransactionType { get; set; }
        public string TransactionMethod { get; set; }
        public string CardSwipeData { get; set; }
        public string TransactionData { get; set; }
        public string TransactionResult { get; set; }
        public string SaleData { get; set; }
        public string StoredValueInfo { get; set; }
        public decimal ReloadAmount { get; set; }
        public string Barcode { get; set; }
        public string Token { get; set; }
        public int ReloadTransactionId { get; set; }
        public int NumberOfAttempts { get; set; }
        public bool Offline { get; set; }
        public bool InsufficientFunds { get; set; }
        public DateTime LastAttempt { get; set; }
        public string Status { get; set; }
        public string BadgeNum { get; set; }
        public int Duration { get; set; }
    }
}
