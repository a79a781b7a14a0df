<?xml version="1.0" encoding="utf-8"?>
<!-- 说明书模板 6.4熔体整定说明书: WordEngine.CreateWord 的数据 (根元素为表名, 其下为窗体传入的各键) 转为
     Flat OPC 文档 (Word XML), 由 Word 另存为 .docx. 依次列出: 标题, 编号, 记录的各项数值
     (列名: 值, 按查询的列序), 及记录中的集合 (如各段线路) 的每一条. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:pkg="http://schemas.microsoft.com/office/2006/xmlPackage"
    xmlns:w="http://schemas.openxmlformats.org/wordprocessingml/2006/main" exclude-result-prefixes="w">
  <xsl:output method="xml" encoding="utf-8" standalone="yes"/>
  <xsl:template match="/*">
    <xsl:processing-instruction name="mso-application">progid="Word.Document"</xsl:processing-instruction>
    <pkg:package>
      <pkg:part pkg:name="/_rels/.rels" pkg:contentType="application/vnd.openxmlformats-package.relationships+xml">
        <pkg:xmlData>
          <Relationships xmlns="http://schemas.openxmlformats.org/package/2006/relationships">
            <Relationship Id="rId1" Type="http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument" Target="word/document.xml"/>
          </Relationships>
        </pkg:xmlData>
      </pkg:part>
      <pkg:part pkg:name="/word/document.xml" pkg:contentType="application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml">
        <pkg:xmlData>
          <w:document>
            <w:body>
              <w:p><w:pPr><w:jc w:val="center"/></w:pPr><w:r><w:rPr><w:b/><w:sz w:val="32"/></w:rPr><w:t>熔体整定说明书</w:t></w:r></w:p>
              <xsl:apply-templates select="熔体集合/熔体" mode="record"/>
              <w:sectPr><w:pgSz w:w="11906" w:h="16838"/><w:pgMar w:top="1440" w:right="1440" w:bottom="1440" w:left="1440" w:header="851" w:footer="992" w:gutter="0"/></w:sectPr>
            </w:body>
          </w:document>
        </pkg:xmlData>
      </pkg:part>
    </pkg:package>
  </xsl:template>

  <xsl:template match="*" mode="record">
    <xsl:if test="编号">
      <w:p><w:r><w:t xml:space="preserve">编号：<xsl:value-of select="编号"/></w:t></w:r></w:p>
    </xsl:if>
    <xsl:call-template name="fields"/>
    <xsl:for-each select="*[*]">
      <w:p><w:r><w:rPr><w:b/></w:rPr><w:t><xsl:value-of select="name()"/></w:t></w:r></w:p>
      <xsl:for-each select="*"><xsl:call-template name="fields"/></xsl:for-each>
    </xsl:for-each>
  </xsl:template>

  <!-- 一张两列表格: 列名 | 值; 工作区id、编号 (已在上方) 与 type 标记不列出 -->
  <xsl:template name="fields">
    <xsl:variable name="cells" select="*[not(*) and not(starts-with(name(), '工作区id')) and not(starts-with(name(), '编号')) and name() != 'type' and normalize-space(.) != '']"/>
    <xsl:if test="$cells">
      <w:tbl>
        <w:tblPr><w:tblW w:w="0" w:type="auto"/><w:tblBorders><w:top w:val="single" w:sz="4" w:space="0" w:color="auto"/><w:left w:val="single" w:sz="4" w:space="0" w:color="auto"/><w:bottom w:val="single" w:sz="4" w:space="0" w:color="auto"/><w:right w:val="single" w:sz="4" w:space="0" w:color="auto"/><w:insideH w:val="single" w:sz="4" w:space="0" w:color="auto"/><w:insideV w:val="single" w:sz="4" w:space="0" w:color="auto"/></w:tblBorders></w:tblPr>
        <w:tblGrid><w:gridCol w:w="3600"/><w:gridCol w:w="5400"/></w:tblGrid>
        <xsl:for-each select="$cells">
          <w:tr>
            <w:tc><w:tcPr><w:tcW w:w="3600" w:type="dxa"/></w:tcPr><w:p><w:r><w:t><xsl:value-of select="name()"/></w:t></w:r></w:p></w:tc>
            <w:tc><w:tcPr><w:tcW w:w="5400" w:type="dxa"/></w:tcPr><w:p><w:r><w:t xml:space="preserve"><xsl:value-of select="."/></w:t></w:r></w:p></w:tc>
          </w:tr>
        </xsl:for-each>
      </w:tbl>
      <w:p/>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
