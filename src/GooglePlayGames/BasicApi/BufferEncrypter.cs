namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// A delegate for functions that encrypt and decript buffers (such as cloud save data). The first
    /// argument is a boolean that specifies whether to encrypt or decrypt (true = encrypt,
    /// false = decrypt). The second parameter is the buffer to encrypt/decrypt.
    /// </summary>
    /// <remarks>
    /// The function is required to return the encrypted/decrypted data. The function may return
    /// null or empty data to indicate an error.
    ///  
    /// When this delegate is invoked, it will always be with the same value for the secret
    /// that was configured in the <see cref="PlayGamesClientConfiguration"/> used to create the
    /// platform instance of the client.  This is 
    /// used to indicate the encryption key to use during
    /// cloud save
    /// </remarks>
    /// <param name="encrypt">If <c>true</c> encrypt, otherwise decrypt.</param>
    /// <param name="data">The data to encrypt/decrypt.</param>
    /// <returns>The encrypted or decrypted data, or null or empty array to signal an error.</returns>
    public delegate byte[] BufferEncrypter(bool encrypt, byte[] data);
}
